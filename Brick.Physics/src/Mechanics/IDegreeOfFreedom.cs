/*
 * A named degree of freedom owned by a scene node and tied to an attachment plus a relative
 * attachment.
 */
using Brick.Scene;

namespace Brick.Physics.Mechanics
{
    using Node = Brick.Scene.Node;

    /// <summary>
    /// 自由度，基础形式
    /// </summary>
    public interface IDegreeOfFreedom : IObject
    {
        string Name { get; set; }
        /// <summary>
        /// The alias above fixes this to Brick.Scene.Node.
        /// </summary>
        Node ParentNode { get; set; }
        RigidBodyAttachment Attachment { get; set; }
        RigidBodyAttachment RelativeAttachment { get; set; }
        double Threshold { get; set; }
    }
}
