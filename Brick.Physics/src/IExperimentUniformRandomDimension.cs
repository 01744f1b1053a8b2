/*
 * Extends the experiment dimension contract with real Min and Max bounds.
 */
namespace Brick.Physics
{
    public interface IExperimentUniformRandomDimension : IExperimentDimension, Brick.IObject
    {
         

            double Min { get; set; }

            double Max { get; set; }
    }
}
