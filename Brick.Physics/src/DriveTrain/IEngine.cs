/*
 * Declares a rotating body contract with idle RPM and torque, a throttle, an RPM-torque list and
 * an output attachment.
 */
namespace Brick.Physics.DriveTrain
{
    public interface IEngine : IRotatingBody1D
    {
         

            double IdleRPM { get; set; }

            double IdleTorque { get; set; }

            double Throttle { get; set; }

            Brick.ObjList<Engine.RPMTorquePair> RPMTorqueList { get; set; }

          GearAttachment OutputAttachment { get; set; }
    }
}
