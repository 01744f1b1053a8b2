namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Attachment for a hinge.
    /// </summary>
    public interface IHingeAttachment : IRotationFreeAttachment
    {
    }
}
