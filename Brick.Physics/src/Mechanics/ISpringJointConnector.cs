namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Joins two attachments with a spring.
    /// </summary>
    public interface ISpringJointConnector : IAttachmentPairConnector
    {
    }
}
