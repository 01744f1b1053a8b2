/*
 * An attachment pair connector that holds a single relative value.
 */
namespace Brick.Physics.Mechanics
{
    public interface ITransformRelativeConnector : IAttachmentPairConnector
    {
        double RelativeValue { get; set; }
    }
}
