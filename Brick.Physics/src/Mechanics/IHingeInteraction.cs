namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Interaction of a hinge.
    /// </summary>
    public interface IHingeInteraction : IAttachmentPairInteraction
    {
    }
}
