/*
 * Declares a scene node contract for mass properties with a single long Dimension.
 */
namespace Brick.Physics
{
    public interface IMassProperties : Brick.Scene.INode
    {
         

            long Dimension { get; set; }
    }
}
