// Brick v. 0.8.29

using Path = Brick.Core.Path;
using Brick.Core;
using Brick.Math;
using Brick.Math64;
using Brick.Time;
using Serilog;
using Serilog.Events;

namespace Brick.Scene
{
  /// <summary>
  /// Process-wide holder of one lock object for code that needs shared synchronisation.
  /// </summary>
  public sealed class SyncLockSingleton
  {
    /// <summary>
    /// Static initialization creates the single instance once per type load.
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
