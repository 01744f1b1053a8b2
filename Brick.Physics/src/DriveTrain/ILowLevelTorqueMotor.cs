using Brick.Scene;

namespace Brick.Physics.DriveTrain
{
    /// <summary>
    /// Contract for a torque motor driven through a gear relation, with its output torque held
    /// between MinTorque and MaxTorque.
    /// </summary>
    public interface ILowLevelTorqueMotor : ITorqueDrivenEngine
    {
        /// <summary>
        /// 扭矩常数 (N.m/A)
        /// </summary>
        double K_T { get; set; }
        /// <summary>
        /// 驱动力系数 (V⋅s/rad)
        /// </summary>
        double K_S { get; set; }
        /// <summary>
        /// 齿轮关系对象
        /// </summary>
        HolonomicGearConnector GearReference { get; set; }
        /// <summary>
        /// 最小扭矩约束
        /// </summary>
        double MinTorque { get; set; }
        /// <summary>
        /// 最大扭矩约束
        /// </summary>
        double MaxTorque { get; set; }
    }
}
