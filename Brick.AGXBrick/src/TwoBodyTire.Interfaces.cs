namespace Brick.AGXBrick
{
  /// <summary>
  /// An implementation of a tire model with two separate rigid bodies; the tire and the rim. If there 
  /// already exists a connector between the bodies, it should be disabled.
  /// </summary>
  public partial class TwoBodyTire : Brick.Physics.Component
  {
    /// <summary>
    /// Rim body, to be used with TwoBodyTire, with an attachment to connect to the tire and a hinge 
    /// attachment to connecto the tire to something.
    /// </summary>
    public partial interface IRimBody : Brick.Physics.Mechanics.IRigidBody
    {
      /// <summary>
      /// Attachment is the hinge attachment for connecting the rim to something else, and
      /// AttachmentToTire is the attachment for the tire.
      /// </summary>
      Brick.Physics.Mechanics.HingeAttachment Attachment { get; set; }
      TwoBodyTire.TireRimAttachment AttachmentToTire { get; set; }
    }

    /// <summary>
    /// Tire body, to be used with TwoBodyTire, with an attachment to connect to the rim
    /// </summary>
    public partial interface ITireBody : Brick.Physics.Mechanics.IRigidBody
    {
      /// <summary>
      /// AttachmentToRim is the attachment on the tire body for the rim.
      /// </summary>
      TwoBodyTire.TireRimAttachment AttachmentToRim { get; set; }
    }

    /// <summary>
    /// Connector used to position the tire and rim correctly relative each other
    /// </summary>
    public partial interface ITireRimConnector : Brick.Physics.Mechanics.ILockJointConnector
    {
      /// <summary>
      /// AttachmentOnTire feeds attachment1 of the lock joint, and AttachmentOnRim feeds
      /// attachment2.
      /// </summary>
      TwoBodyTire.TireRimAttachment AttachmentOnTire { get; set; }
      TwoBodyTire.TireRimAttachment AttachmentOnRim { get; set; }
    }
  }
}
