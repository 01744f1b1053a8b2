namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Interaction of a spring joint.
    /// </summary>
    public interface ISpringJointInteraction : IAttachmentPairInteraction
    {
    }
}
