namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Interaction of a cylindrical joint.
    /// </summary>
    public interface ICylindricalInteraction : IAttachmentPairInteraction
    {
    }
}
