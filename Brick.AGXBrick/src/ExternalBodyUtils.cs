using Brick.Physics.Mechanics;

namespace Brick.AGXBrick
{
  /// <summary>
  /// Helpers for Brick bodies that stand for bodies an external scene file (.agx) brought in.
  /// </summary>
  public static class ExternalBodyUtils
  {
    /// <summary>
    /// Takes the engine body's world pose into the Brick body it is linked to, as the output sync
    /// does every step, so the Brick body starts where the external body is.
    /// </summary>
    public static void SetAgxBody(RigidBody brickBody, agx.RigidBody agxBody)
    {
      var agxTransform = agxBody.getTransform();
      brickBody.Transform.Position.set(agxTransform.getTranslate());
      brickBody.Transform.Rotation.set(agxTransform.getRotate());
    }
  }
}
