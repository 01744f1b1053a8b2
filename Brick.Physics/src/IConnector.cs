/*
 * Declares the base connector contract: a name, flags for positioning, interactions and DOF
 * constraints, and a positioning result string.
 */
namespace Brick.Physics
{
    public interface IConnector : Brick.IObject
    {
         

            string Name { get; set; }

            bool EnabledPositioning { get; set; }

            bool EnabledInteractions { get; set; }

            bool ConstrainDofs { get; set; }

            string PositioningResultString { get; set; }
    }
}
