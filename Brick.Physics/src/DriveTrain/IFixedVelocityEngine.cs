/*
 * Declares a rotating body contract with target RPM, maximum acceleration and torque, and an
 * output gear attachment.
 */
namespace Brick.Physics.DriveTrain
{
    public interface IFixedVelocityEngine : IRotatingBody1D
    {
         

            double TargetRPM { get; set; }

            double MaxAcceleration { get; set; }

            double MaxTorque { get; set; }

          GearAttachment OutputAttachment { get; set; }
    }
}
