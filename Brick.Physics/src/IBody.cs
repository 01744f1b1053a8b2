/*
 * Declares a scene node contract for a body: a name, a motion control mode, mass properties, 3D
 * kinematics and an external reference.
 */
namespace Brick.Physics
{
    public interface IBody : Brick.Scene.INode
    {
         

            string Name { get; set; }

            MotionControl MotionControl { get; set; }

            MassProperties MassProperties { get; set; }

            KinematicsData.Kinematics3D Kinematics { get; set; }

            string ExternalReference { get; set; }
    }
}
