namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Joins two attachments with a ball joint.
    /// </summary>
    public interface IBallJointConnector : IAttachmentPairConnector
    {
    }
}
