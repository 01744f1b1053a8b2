namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Relative rotation between the two attachments.
    /// </summary>
    public interface IRotateRelativeConnector : ITransformRelativeConnector
    {
    }
}
