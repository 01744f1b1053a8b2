/*
 * A translate-relative connector whose interaction is a 1D translational lock.
 */
namespace Brick.Physics.Mechanics
{
    public interface ITranslateRelativeLockConnector : ITranslateRelativeConnector
    {
        AttachmentPairInteraction.TranslationalLockInteraction1D Interaction { get; set; }
    }
}
