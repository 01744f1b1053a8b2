namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Attachment for a cylindrical joint.
    /// </summary>
    public interface ICylindricalAttachment : IRotationFreeAttachment
    {
    }
}
