namespace Brick.MachineLearning.ReinforcementLearning;

public partial class Action
{
  /// <summary> Continuous action connected to a robotic joint </summary>
  public interface IJointAction : IContinuousAction
  {
    /// <summary>
    /// Joint whose input signal carries this action.
    /// </summary>
    Brick.Robotics.Joint Joint { get; set; }
  }
}
