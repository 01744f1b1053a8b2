/*
 * Declares an interaction contract holding one input gear attachment and a list of output
 * attachments.
 */
namespace Brick.Physics.DriveTrain
{
    public interface IDifferentialInteraction : IInteraction
    {
      GearAttachment InputAttachment { get; set; }

            Brick.ObjList<GearAttachment> OutputAttachments { get; set; }
    }
}
