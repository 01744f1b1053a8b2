/*
 * Declares a named material contract with surface and bulk parts, a locally-defined flag and an
 * external reference.
 */
namespace Brick.Physics
{
    public interface IMaterial : Brick.IObject
    {
         

            string Name { get; set; }

            Material.SurfaceMaterial Surface { get; set; }

            Material.BulkMaterial Bulk { get; set; }

            bool LocallyDefined { get; set; }

            string ExternalReference { get; set; }
    }
}
