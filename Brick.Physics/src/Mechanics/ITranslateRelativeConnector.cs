namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Relative translation between the two attachments.
    /// </summary>
    public interface ITranslateRelativeConnector : ITransformRelativeConnector
    {
    }
}
