/*
 * The base for connectors that join exactly two rigid-body attachments; the rotational-pair, hinge
 * and prismatic connectors build on it.
 */
using Brick.Physics.Mechanics;

namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// 约束中的单个自由度
    /// </summary>
    public interface IAttachmentPairConnector : IConnector
    {
        RigidBodyAttachment Attachment1 { get; set; }
        RigidBodyAttachment Attachment2 { get; set; }
        /// <summary>
        /// The primary interaction acting between Attachment1 and Attachment2.
        /// </summary>
        AttachmentPairInteraction MainInteraction { get; set; }
        long ConnectOrder { get; set; }
        string ExternalReference { get; set; }
    }
}
