/*
 * Declares a batch variable contract: a name, a real default and step, a step count, a target path
 * and a component model.
 */
using System.ComponentModel;

namespace Brick.Physics
{
    public interface IBatchVariable : Brick.IObject
    {
         

            string Name { get; set; }

            double Default { get; set; }

            double Step { get; set; }

            long NumStep { get; set; }

            Path Target { get; set; }

            Component Model { get; set; }
    }
}
