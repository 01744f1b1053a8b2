/*
 * Declares the base attribute slots for geometry models, which the cone attribute classes extend
 * with their own fields.
 */
namespace Brick.Physics
{
  public partial class Geometry
  {
    public class ModelAttributes : Brick.Scene.Node.ModelAttributes
    {
      public Attribute name;
      public Attribute enableCollisions;
      public Attribute material;
      public Attribute renderMaterial;
      public Attribute isSensor;
      public Attribute externalReference;
    }
  }
}
