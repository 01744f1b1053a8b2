/*
 * Lists QOS reliability settings with fixed values, DEFAULT being zero.
 */
namespace valtaLix
{
  public enum QOS_RELIABILITY
  {
    DEFAULT = 0,
    BEST_EFFORT = 1,
    RELIABLE = 2,
  }
}
