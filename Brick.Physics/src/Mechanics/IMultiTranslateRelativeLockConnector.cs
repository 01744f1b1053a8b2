/*
 * A multi-attachment connector that uses its own nested AttachmentDistancePair type, which is
 * separate from the relative-distance one.
 */
namespace Brick.Physics.Mechanics
{
    public interface IMultiTranslateRelativeLockConnector : IMultiAttachmentConnector
    {
        ObjList<MultiTranslateRelativeLockConnector.AttachmentDistancePair> AttachmentDistancePairs { get; set; }
    }
}
