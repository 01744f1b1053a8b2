namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Locks two attachments together.
    /// </summary>
    public interface ILockJointConnector : IAttachmentPairConnector
    {
    }
}
