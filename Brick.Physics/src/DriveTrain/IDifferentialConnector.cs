/*
 * Declares a connector with a lock flag, an input gear attachment, a list of output attachments
 * and an interaction.
 */
namespace Brick.Physics.DriveTrain
{
    public interface IDifferentialConnector : IConnector
    {
         

            bool LockEnable { get; set; }

          GearAttachment InputAttachment { get; set; }

            Brick.ObjList<GearAttachment> OutputAttachments { get; set; }

            DifferentialInteraction Interaction { get; set; }
    }
}
