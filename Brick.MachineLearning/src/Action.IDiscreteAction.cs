
/*
 * Contract for actions restricted to a listed set of double values.
 */
namespace Brick.MachineLearning.ReinforcementLearning;

public partial class Action
{
  #region Types
  public interface IDiscreteAction : IAction
  {
    ObjList<double> Values { get; set; }
  }
  #endregion
}
