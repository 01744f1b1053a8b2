/*
 * Lists QOS durability settings with fixed values, DEFAULT being zero.
 */
namespace valtaLix
{
  public enum QOS_DURABILITY
  {
    DEFAULT = 0,
    VOLATILE = 1,
    TRANSIENT_LOCAL = 2,
    TRANSIENT = 3,
    PERSISTENT = 4,
  }
}
