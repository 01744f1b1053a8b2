namespace Brick.Physics.DriveTrain
{
    /// <summary>
    /// A gear connector whose interaction is a holonomic gear.
    /// </summary>
    public interface IHolonomicGearConnector : IGearConnector
    {
    }
}
