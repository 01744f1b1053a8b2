/*
 * Declares a scene node contract carrying a name, a connect name and a connect type.
 */
namespace Brick.Physics
{
    public interface ICharge : Brick.Scene.INode
    {
         

            string Name { get; set; }

            string ConnectName { get; set; }

            string ConnectType { get; set; }
    }
}
