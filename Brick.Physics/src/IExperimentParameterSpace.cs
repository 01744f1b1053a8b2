/*
 * Declares a parameter space contract grouping lists of uniform random, factorial and curriculum
 * dimensions, plus a long Seed.
 */
namespace Brick.Physics
{
    public interface IExperimentParameterSpace : Brick.IObject
    {
         

            Brick.ObjList<ExperimentUniformRandomDimension> UniformRandomDimensions { get; set; }

            Brick.ObjList<ExperimentFactorialDimension> FactorialDimensions { get; set; }

            Brick.ObjList<ExperimentCurriculumDimension> CurriculumDimensions { get; set; }

            long Seed { get; set; }
    }
}
