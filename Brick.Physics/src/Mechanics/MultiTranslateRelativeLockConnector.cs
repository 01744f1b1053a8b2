/*
 * Locks each listed attachment at its recorded distance from the central attachment, creating one
 * relative distance connector per eligible pair and keeping each in the created connectors list.
 */
namespace Brick.Physics.Mechanics
{
  public partial class MultiTranslateRelativeLockConnector : MultiAttachmentConnector, IMultiTranslateRelativeLockConnector
  {
    public override AttachmentPairConnector CreateConnector(RigidBodyAttachment attachment1, RigidBodyAttachment attachment2)
    {
      RelativeDistanceConnector c = RelativeDistanceConnector.Create();
      c.Attachment1 = attachment1;
      c.Attachment2 = attachment2;
      c.Interaction.Stiffness = Stiffness6D.AlongTangent;
      c.Interaction.Damping = Damping6D.AlongTangent;

      c.InitializeMainInteractionAndAttachments();
      return c;
      
    }
    public override void CreateConnectors()
    {
      // With no central attachment nothing is created.
      if (this.CentralAttachment == null)
        return;
      foreach (var p in AttachmentDistancePairs)
      {
        if (p.Attachment == CentralAttachment)
          continue;
        // Pairs on the central attachment's own body are skipped, as they would join a body to
        // itself.
        if (p.Attachment.Body == CentralAttachment.Body)
          continue;
        var conn = CreateConnector(p.Attachment, CentralAttachment) as RelativeDistanceConnector;
        if (conn != null)
        {
          // Settings come from the pair and from this connector.
          conn.RelativeValue = p.DistanceCentral;
          conn.ConstrainDofs = true;
          conn.Name = p.Attachment.Name;
          conn.EnabledPositioning = this.EnabledPositioning;
          conn.EnabledInteractions = this.EnabledInteractions;
          this._createdConnectors.Add(conn);
        }
      }
    }
  }
}
