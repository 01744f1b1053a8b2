namespace Brick.Physics
{
    /// <summary>
    /// Collects the random, factorial and curriculum dimensions of an experiment.
    /// </summary>
    public interface IExperimentParameterSpace : Brick.Core.IObject
    {
         

            Brick.Core.ObjList<ExperimentUniformRandomDimension> UniformRandomDimensions { get; set; }

            Brick.Core.ObjList<ExperimentFactorialDimension> FactorialDimensions { get; set; }

            Brick.Core.ObjList<ExperimentCurriculumDimension> CurriculumDimensions { get; set; }

            /// <summary>
            /// The seed for random sampling.
            /// </summary>
            long Seed { get; set; }
    }
}
