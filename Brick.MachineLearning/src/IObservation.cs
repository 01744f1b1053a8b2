namespace Brick.MachineLearning.ReinforcementLearning;

  /// <summary>
  /// A signal that can be used as an observation in a reinforcement learning environment.
  /// Scaling and clamping of the signal values are possible to add, if maxValue and minValue are set.
  /// </summary>
  public interface IObservation : IObject
  {
    /// <summary>Get/set signal</summary>
    public Brick.Signal.SignalBase Signal
    {
      get;
      set;
    }
    /// <summary>Get/set maxValue</summary>
    public double MaxValue
    {
      get;
      set;
    }
    /// <summary>Get/set minValue</summary>
    public double MinValue
    {
      get;
      set;
    }
    /// <summary>Get/set normalize</summary>
    public bool Normalize
    {
      get;
      set;
    }
    /// <summary>Get/set clamp</summary>
    public bool Clamp
    {
      get;
      set;
    }
  }
