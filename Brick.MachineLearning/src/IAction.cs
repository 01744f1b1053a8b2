namespace Brick.MachineLearning.ReinforcementLearning;

  /// <summary>
  /// Action spaces.
  /// </summary>
  public interface IAction : IObject
  {
    /// <summary>Get/set signal</summary>
    public Brick.Signal.SignalBase Signal
    {
      get;
      set;
    }
  }
