using Brick;
using Brick.Math;

namespace Brick.Scene
{
    /// <summary>
    /// Interface for the scene graph node type
    /// </summary>
    public interface INode : IObject
    {
        /// <summary>
        /// Each node holds a Transform and a separate LocalTransform.
        /// </summary>
        Transform Transform { get; set; }
        Transform LocalTransform { get; set; }
    }

    /// <summary>
    /// Interface of the scene root, a node that adds no members.
    /// </summary>
    public interface IScene : INode {}

}
