namespace Brick.Physics.DriveTrain
{
    /// <summary>
    /// A body that moves along one degree of freedom.
    /// </summary>
    public interface IBody1D : IBody
    {
    }
}
