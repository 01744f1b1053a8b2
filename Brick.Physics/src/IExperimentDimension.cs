/*
 * Declares the base experiment dimension contract: a name, a list of target paths and a component
 * model.
 */
using System.ComponentModel;

namespace Brick.Physics
{
    public interface IExperimentDimension : Brick.IObject
    {
         

            string Name { get; set; }

            Brick.ObjList<Path> Targets { get; set; }

            Component Model { get; set; }
    }
}
