namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// A charge that attaches a connector to a rigid body.
    /// </summary>
    public interface IRigidBodyAttachment : ICharge
    {
    }
}
