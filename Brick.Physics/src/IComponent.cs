/*
 * Declares a component node contract: a name, an internal collision flag, data bindings,
 * positioning threshold and flags, an ordered connector limit and order list, an external file
 * path and a logging flag.
 */
using System.ComponentModel;

namespace Brick.Physics
{
    public interface IComponent : Brick.Scene.INode
    {
         

            string Name { get; set; }

            bool InternalCollisionsEnabled { get; set; }

            Brick.ObjList<DataBinding> DataBindings { get; set; }

            double PositioningThreshold { get; set; }

            bool PositionAsBlock { get; set; }

            bool WantInternalPositioning { get; set; }

            long OrderedConnectorLimit { get; set; }

            Brick.ObjList<Connector> DefinedConnectorsOrder { get; set; }

            string ExternalFilepath { get; set; }

            bool LogPositioningResults { get; set; }
    }
}
