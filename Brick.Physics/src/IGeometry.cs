/*
 * Declares a geometry node contract: a name, a collision flag, a material, render data, a sensor
 * flag and an external reference.
 */
namespace Brick.Physics
{
    public interface IGeometry : Brick.Scene.INode
    {
         

            string Name { get; set; }

            bool EnableCollisions { get; set; }

            Material Material { get; set; }

            Geometry.RenderData RenderMaterial { get; set; }

            bool IsSensor { get; set; }

            string ExternalReference { get; set; }
    }
}
