using System.ComponentModel;

namespace Brick.Physics
{
    /// <summary>
    /// A named axis of an experiment that points at one or more target paths in a model.
    /// </summary>
    public interface IExperimentDimension : Brick.Core.IObject
    {
         

            string Name { get; set; }

            Brick.Core.ObjList<Path> Targets { get; set; }

            Component Model { get; set; }
    }
}
