/*
 * Declares a kinematics data contract with a single long Dimension property.
 */
namespace Brick.Physics
{
    public interface IKinematicsData : Brick.IObject
    {
         

            long Dimension { get; set; }
    }
}
