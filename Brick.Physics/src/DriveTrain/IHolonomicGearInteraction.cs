namespace Brick.Physics.DriveTrain
{
    /// <summary>
    /// A gear interaction that is holonomic.
    /// </summary>
    public interface IHolonomicGearInteraction : IGearInteraction
    {
    }
}
