namespace Brick.Physics
{
    /// <summary>
    /// A dimension that has a list of target values and a list of thresholds.
    /// </summary>
    public interface IExperimentCurriculumDimension : IExperimentDimension, Brick.Core.IObject
    {
         

            Brick.Core.ObjList< double > TargetValues { get; set; }

            Brick.Core.ObjList< double > Thresholds { get; set; }
    }
}
