/*
 * Exposes the attachment's tangent as its translation axis; initialization adds nothing to the
 * base.
 */
using Brick.Math;

namespace Brick.Physics.Mechanics
{
  public partial class PrismaticAttachment : RigidBodyAttachment, IPrismaticAttachment
  {
    public Vec3 LocalTranslationAxis { get => Tangent; }

    public override void OnInit()
    {
      base.OnInit();
    }
  }
}
