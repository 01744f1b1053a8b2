// Brick v. 0.8.29

using Brick.Math;
using Serilog;
using Serilog.Events;

namespace Brick.Scene
{
  public sealed class SyncLockSingleton
  {
    /// <summary>
    /// Built by the static initializer, so every caller of Instance gets this one object and shares
    /// its SyncLock.
    /// </summary>
    static readonly SyncLockSingleton instance = new SyncLockSingleton();

    public readonly object SyncLock = new object();

    SyncLockSingleton()
    {
    }

    public static SyncLockSingleton Instance
    {
      get { return instance; }
    }
  }
}
