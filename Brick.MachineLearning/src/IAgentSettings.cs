namespace Brick.MachineLearning.ReinforcementLearning;

  /// <summary>
  /// Settings for the learning agent.
  /// </summary>
  public interface IAgentSettings : IObject
  {
    /// <summary>Get/set observations</summary>
    public ObjList<Observation> Observations
    {
      get;
      set;
    }
    /// <summary>Get/set actions</summary>
    public ObjList<Action> Actions
    {
      get;
      set;
    }
    /// <summary>Get/set stackedObservations</summary>
    public long StackedObservations
    {
      get;
      set;
    }
    /// <summary>Get/set maxSteps</summary>
    public long MaxSteps
    {
      get;
      set;
    }
    /// <summary>Get/set scaleActions</summary>
    public bool ScaleActions
    {
      get;
      set;
    }
  }
