namespace Brick.Physics
{
    /// <summary>
    /// A named set of scene nodes.
    /// </summary>
    public interface ICollisionGroup : Brick.Core.IObject
    {
         

            string Name { get; set; }

            Brick.Core.ObjList<Scene.Node> Members { get; set; }
    }
}
