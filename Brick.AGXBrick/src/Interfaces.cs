namespace Brick.AGXBrick
{
  /// <summary>
  /// The interfaces that the AGXBrick model classes list as bases. They declare no members of their
  /// own: the classes carry them.
  /// </summary>
  public partial interface ITwoBodyTire { }

  public partial class TwoBodyTire
  {
    public partial interface ITireRimAttachment { }
  }

  public partial interface IOneBodyTire { }

  public partial interface ISurfaceVelocityConveyorBox { }

  public partial interface IDecomposedTrimesh { }

  public partial interface IDecomposedRotated2DPolygonMesh { }

  public partial interface IIterativeProjectedConeFrictionContactMaterial { }

  public partial interface IExampleApplication { }

  public partial interface IExternalAgxScene { }
}
