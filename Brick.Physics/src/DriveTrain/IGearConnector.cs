/*
 * Declares a connector contract joining two gear attachments through a gear interaction.
 */
namespace Brick.Physics.DriveTrain
{
    public interface IGearConnector : IConnector
    {
         

         GearAttachment Attachment1 { get; set; }

         GearAttachment Attachment2 { get; set; }

            GearInteraction Interaction { get; set; }
    }
}
