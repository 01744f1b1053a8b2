/*
 * Lists three motion modes, Dynamics, Static and Kinematics, which take the underlying values 0, 1
 * and 2 by declaration order.
 */
namespace Brick.Physics
{
    public enum MotionControl 
    {
        Dynamics,
        Static,
        Kinematics
    }
}
