/*
 * Lists QOS history settings with fixed values, DEFAULT being zero.
 */
namespace valtaLix
{
  public enum QOS_HISTORY
  {
    DEFAULT = 0,
    KEEP_LAST_HISTORY_QOS = 1,
    KEEP_ALL_HISTORY_QOS = 2,
  }
}
