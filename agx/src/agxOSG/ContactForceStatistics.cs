/*
 * Indexes normal, then friction, force components by axis; NUM_FORCES is their count.
 */
namespace agxOSG {
public enum ContactForceStatistics {
  NORMAL_X = 0,
  NORMAL_Y = 1,
  NORMAL_Z = 2,
  FRICTION_X = 3,
  FRICTION_Y = 4,
  FRICTION_Z = 5,
  NUM_FORCES = 6
}

}
