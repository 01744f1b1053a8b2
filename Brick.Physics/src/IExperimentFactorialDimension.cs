/*
 * Extends the experiment dimension contract with real-valued Start, Stop and NumStep properties.
 */
namespace Brick.Physics
{
    public interface IExperimentFactorialDimension : IExperimentDimension, Brick.IObject
    {
         

            double Start { get; set; }

            double Stop { get; set; }

            double NumStep { get; set; }
    }
}
