/*
 * Declares a named group contract whose members are a list of scene nodes.
 */
namespace Brick.Physics
{
    public interface ICollisionGroup : Brick.IObject
    {
         

            string Name { get; set; }

            Brick.ObjList<Scene.Node> Members { get; set; }
    }
}
