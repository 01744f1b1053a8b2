namespace Brick.Physics
{
    /// <summary>
    /// A unit test run on a component.
    /// </summary>
    public interface IComponentTest : Brick.IUnittest
    {
    }
}
