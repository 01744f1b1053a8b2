/*
 * Extends the experiment dimension contract with real-valued lists of target values and
 * thresholds.
 */
namespace Brick.Physics
{
    public interface IExperimentCurriculumDimension : IExperimentDimension, Brick.IObject
    {
         

            Brick.ObjList< double > TargetValues { get; set; }

            Brick.ObjList< double > Thresholds { get; set; }
    }
}
