/*
 * A torque-driven one-dimensional rotating body; ILowLevelTorqueMotor extends it with motor
 * constants and torque limits.
 */
namespace Brick.Physics.DriveTrain
{
    public interface ITorqueDrivenEngine : IRotatingBody1D
    {
        /// <summary>
        /// 初始力矩，N*m
        /// </summary>
        double InitialTorque { get; set; }
        /// <summary>
        /// 输出附着点
        /// </summary>
        GearAttachment OutputAttachment { get; set; }
    }
}
