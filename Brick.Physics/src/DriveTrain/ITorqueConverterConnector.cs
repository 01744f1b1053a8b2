/*
 * Holds the settings for a torque converter that sits between an input gear attachment and an
 * output gear attachment.
 */
using static Brick.Physics.DriveTrain.TorqueConverterConnector;

namespace Brick.Physics.DriveTrain
{
    public interface ITorqueConverterConnector : IConnector
    {
        /// <summary>
        /// Efficiency is stored as a list of pairs, each keyed by a velocity ratio.
        /// </summary>
        ObjList<EfficiencyVelRatioPair> EfficiencyList { get; set; }
        /// <summary>
        /// The geometry factor is also keyed by velocity ratio and is meant to be read together
        /// with PumpDiameter.
        /// </summary>
        ObjList<GeometryFactorVelRatioPair> GeometryFactorList { get; set; }
        /// <summary>
        /// 泵轮直径 (m) 新的转矩变换器应该已经把这个量和GeometryFactorList考虑在一起了
        /// </summary>
        double PumpDiameter { get; set; }
        /// <summary>
        /// 油密度 (kg/m^3)
        /// </summary>
        double OilDensity { get; set; }
        /// <summary>
        /// The lock-up switch, paired with LockUpTime.
        /// </summary>
        bool LockUpEnable { get; set; }
        double LockUpTime { get; set; }
        GearAttachment InputAttachment { get; set; }
        GearAttachment OutputAttachment { get; set; }
        /// <summary>
        /// The interaction object, which names the same two gear attachments as this connector.
        /// </summary>
        TorqueConverterInteraction Interaction { get; set; }
    }
}
