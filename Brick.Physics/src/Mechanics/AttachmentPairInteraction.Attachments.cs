/*
 * Reads both attachments from Connector cast to AttachmentPairConnector; other Connector types
 * throw InvalidCastException.
 */
using Brick.Math;
using Brick.Scene;

namespace Brick.Physics.Mechanics;

public partial class AttachmentPairInteraction
{

    public RigidBodyAttachment Attachment1 => ((AttachmentPairConnector)Connector).Attachment1;

    public RigidBodyAttachment Attachment2 => ((AttachmentPairConnector)Connector).Attachment2;
}
