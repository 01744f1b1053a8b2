/*
 * A translate-relative connector whose single interaction is a 1D relative-distance interaction.
 */
namespace Brick.Physics.Mechanics
{
    public interface IRelativeDistanceConnector : ITranslateRelativeConnector
    {
        AttachmentPairInteraction.RelativeDistanceInteraction1D Interaction { get; set; }
    }
}
