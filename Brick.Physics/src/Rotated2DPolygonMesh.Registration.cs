/*
 * Registration half of Rotated2DPolygonMesh: the path it is registered under, slots for its ten
 * model attributes, and a once-only registerModel that hands the class and its _initModel callback
 * to RegisterCompiledType and keeps the returned type.
 */
namespace Brick.Physics;

public partial class Geometry
{
    public partial class Rotated2DPolygonMesh
    {
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Geometry.Rotated2DPolygonMesh"));

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static new ModelAttributes _ModelAttributes = new ModelAttributes();

        public class ModelAttributes : Geometry.ModelAttributes
        {
            public Attribute resolution;
            public Attribute innerRadius;
            public Attribute numInnerCogs;
            public Attribute numOuterCogs;
            public Attribute outerCogType;
            public Attribute innerCogType;
            public Attribute outerCogHeight;
            public Attribute innerCogHeight;
            public Attribute points;
            public Attribute scale;
        }

        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before registering, so a re-entrant call returns without registering
        /// twice.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "Rotated2DPolygonMesh", typeof(Rotated2DPolygonMesh), ModelPath, _initModel, isDefault: false); }
    }
}
