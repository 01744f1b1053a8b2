
/*
 * Contract for actions bounded by scalar min/max values or by per-component min/max lists.
 */
namespace Brick.MachineLearning.ReinforcementLearning;

public partial class Action
{
  public interface IContinuousAction : IAction
  {
    double MaxValue { get; set; }
    double MinValue { get; set; }
    ObjList<double> MaxValues{ get; set; }
    ObjList<double> MinValues { get; set; }
  }
}
