/*
 * The interaction side of a torque converter, which names its input and output gear attachments.
 */
namespace Brick.Physics.DriveTrain
{
    public interface ITorqueConverterInteraction : IInteraction
    {
        GearAttachment InputAttachment { get; set; }
        GearAttachment OutputAttachment { get; set; }
    }
}
