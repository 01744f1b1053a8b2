/*
 * A multi-attachment connector that lists attachment-distance pairs, using the pair type nested in
 * MultiRelativeDistanceConnector.
 */
using static Brick.Physics.Mechanics.MultiRelativeDistanceConnector;

namespace Brick.Physics.Mechanics
{
    public interface IMultiRelativeDistanceConnector : IMultiAttachmentConnector
    {
        ObjList<AttachmentDistancePair> AttachmentDistancePairs { get; set; }
    }
}
