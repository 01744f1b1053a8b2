/*
 * Declares an interaction contract between two gear attachments, with a list of gear ratios and a
 * long Gear property.
 */
namespace Brick.Physics.DriveTrain
{
    public interface IGearBoxInteraction : IInteraction
    {
      GearAttachment Attachment1 { get; set; }

      GearAttachment Attachment2 { get; set; }

            Brick.ObjList< double > GearRatios { get; set; }

            long Gear { get; set; }
    }
}
