namespace Brick.Physics.DriveTrain
{
    /// <summary>
    /// A one-dimensional body that rotates.
    /// </summary>
    public interface IRotatingBody1D : IBody1D
    {
    }
}
