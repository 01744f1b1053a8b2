/*
 * Declares a connector contract joining two gear attachments through a gear box interaction.
 */
namespace Brick.Physics.DriveTrain
{
    public interface IGearBoxConnector : IConnector
    {
         

         GearAttachment Attachment1 { get; set; }

         GearAttachment Attachment2 { get; set; }

            GearBoxInteraction Interaction { get; set; }
    }
}
