/*
 * Builds the concrete connectors behind a multi-attachment connector once it is initialized.
 * OnInit calls CreateConnectors, which puts the central attachment into Attachments, then makes
 * positioning connectors for each pair of attachments on different bodies, and interaction
 * connectors from each other attachment to the central one. Pair ranges come from PairwiseRanges
 * through GetDefinedRange and AddRange. CreateConnector and AddRange throw in this class, so a
 * call that needs them succeeds only where a subclass overrides them.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Brick.Math;
using Brick.Physics.Mechanics;

namespace Brick.Physics.Mechanics
{
  public partial class MultiAttachmentConnector
  {
    public virtual AttachmentPairConnector CreateConnector(RigidBodyAttachment attachment1, RigidBodyAttachment attachment2)
    {
      throw new Exception("Abstract MultiAttachmentConnector can't create AttachmentPairConnectors of any specific type");
    }

    /// <summary>
    /// Copies the six directional values and the default of this connector's stiffness and damping
    /// into the connector's main interaction. The scalar Stiffness and Damping are set last, so
    /// they read the default just copied.
    /// </summary>
    public void SetParentComplianceAndDamping(AttachmentPairConnector connector)
    {
      connector.MainInteraction.Stiffness6D.DefaultValue = Stiffness6D.DefaultValue;
      connector.MainInteraction.Stiffness6D.AlongNormal = Stiffness6D.AlongNormal;
      connector.MainInteraction.Stiffness6D.AlongCross = Stiffness6D.AlongCross;
      connector.MainInteraction.Stiffness6D.AlongTangent = Stiffness6D.AlongTangent;
      connector.MainInteraction.Stiffness6D.AroundNormal = Stiffness6D.AroundNormal;
      connector.MainInteraction.Stiffness6D.AroundCross = Stiffness6D.AroundCross;
      connector.MainInteraction.Stiffness6D.AroundTangent = Stiffness6D.AroundTangent;

      connector.MainInteraction.Damping6D.DefaultValue = Damping6D.DefaultValue;
      connector.MainInteraction.Damping6D.AlongNormal = Damping6D.AlongNormal;
      connector.MainInteraction.Damping6D.AlongCross = Damping6D.AlongCross;
      connector.MainInteraction.Damping6D.AlongTangent = Damping6D.AlongTangent;
      connector.MainInteraction.Damping6D.AroundNormal = Damping6D.AroundNormal;
      connector.MainInteraction.Damping6D.AroundCross = Damping6D.AroundCross;
      connector.MainInteraction.Damping6D.AroundTangent = Damping6D.AroundTangent;

      connector.MainInteraction.Stiffness = connector.MainInteraction.Stiffness6D.DefaultValue;
      connector.MainInteraction.Damping = connector.MainInteraction.Damping6D.DefaultValue;
    }
    public virtual void AddRange(Connector connector, AttachmentPairConnector.AttachmentPairRange range)
    {
      throw new Exception("Abstract MultiAttachmentConnector does not have ranges");
    }

    /// <summary>
    /// The first entry matching either order wins, and null means no range is defined. A reversed
    /// match negates and swaps the bounds: a range of -1 to 2 stored for (A, B) and asked for as
    /// (B, A) gives -2 to 1. A new range object is returned in both cases.
    /// </summary>
    public AttachmentPairConnector.AttachmentPairRange GetDefinedRange(RigidBodyAttachment att1, RigidBodyAttachment att2)
    {
      foreach (var pr in PairwiseRanges)
      {
        if (pr.Attachment1 == att1 && pr.Attachment2 == att2)
        {
          return new AttachmentPairConnector.AttachmentPairRange() { MinValue = pr.Range.MinValue, MaxValue = pr.Range.MaxValue };
        }
        else if (pr.Attachment1 == att2 && pr.Attachment2 == att1)
        {
          return new AttachmentPairConnector.AttachmentPairRange() { MinValue = -pr.Range.MaxValue, MaxValue = -pr.Range.MinValue };
        }
      }

      return null;
    }

    protected List<AttachmentPairConnector> _createdConnectors = new List<AttachmentPairConnector>();

    public List<AttachmentPairConnector> CreatedConnectors { get => _createdConnectors; protected set => _createdConnectors = value; }

    public virtual void CreateConnectors()
    {
      // Added only when absent, so repeated calls do not list it twice; this changes the
      // Attachments list itself.
      if (!Attachments.Contains(CentralAttachment))
      {
        Attachments.Add(CentralAttachment);
      }

      if (EnabledPositioning)
      {
        // i is the index of att1, so j starts just after it and each unordered pair is visited
        // once: with three attachments, (0,1), (0,2) and (1,2).
        var i = 0;
        foreach (var att1 in Attachments)
        {
          for (var j = i + 1; j < Attachments.Count; j++)
          {
            var att2 = Attachments[j];

            // Pairs whose attachments sit on the same body get no connector.
            if (att1.Body != att2.Body)
            {
              var conn = CreateConnector(att1, att2);

              var range = GetDefinedRange(att1, att2);

              if (range != null)
              {
                AddRange(conn, range);
              }

              conn.ConstrainDofs = true;
              conn.Name = $"Position:" + att1.Name + ":AND:" + att2.Name;
              SetParentComplianceAndDamping(conn);
              conn.EnabledPositioning = true;
              // Positioning connectors have interactions switched off; the loop below makes the
              // opposite kind.
              conn.EnabledInteractions = false;
              _createdConnectors.Add(conn);
            }
          }

          i++;
        }
      }

      if (EnabledInteractions)
      {
        foreach (var att1 in Attachments)
        {
          // Skips the central attachment itself and any attachment on the central attachment's
          // body.
          if (att1 != CentralAttachment && att1.Body != CentralAttachment.Body)
          {
            var conn = CreateConnector(att1, CentralAttachment);
            SetParentComplianceAndDamping(conn);

            conn.ConstrainDofs = true;
            conn.Name = att1.Name;
            conn.EnabledPositioning = false;
            conn.EnabledInteractions = true;
            _createdConnectors.Add(conn);
          }
        }
      }
    }

    /// <summary>
    /// Called from _TriggerOnInit after the attachments, ranges, stiffness and damping have had
    /// their own init triggered.
    /// </summary>
    public override void OnInit()
    {
      base.OnInit();

      CreateConnectors();
    }
  }
}
