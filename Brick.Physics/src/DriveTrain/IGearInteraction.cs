/*
 * Declares an interaction contract between two gear attachments, with a real gear ratio and
 * minimum and maximum torque.
 */
namespace Brick.Physics.DriveTrain
{
    public interface IGearInteraction : IInteraction
    {
      GearAttachment Attachment1 { get; set; }

      GearAttachment Attachment2 { get; set; }

            double GearRatio { get; set; }

            double MinTorque { get; set; }

            double MaxTorque { get; set; }
    }
}
