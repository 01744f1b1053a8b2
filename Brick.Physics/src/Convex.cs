/*
 * Models a convex shape given by a list of Vec3 vertices and a uniform scale, turns it into a
 * convex hull with MIConvexHull, and from that into a Trimesh of points and triangle indices. It
 * also writes its vertices as YAML and registers a runtime type whose vertices, scale and
 * asTrimesh attributes default to an empty list, 1 and false. Construction runs _preConstructor,
 * then _preInitialize, which stores the scale and asTrimesh defaults and marks vertices undefined,
 * then _initialize, which swaps that marker for a new empty list, then _TriggerOnInit.
 */
using System;
using System.Collections.Generic;
using MIConvexHull;

namespace Brick.Physics;

public partial class Geometry
{
    public partial class Convex : Geometry, Geometry.IConvex
    {
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Geometry.Convex"));

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static new ModelAttributes _ModelAttributes = new ModelAttributes();

        public Convex(Object._OnlyAllocate a) : base(a) {}
        public Convex() {}

        /// <summary>
        /// Adapter giving MIConvexHull its IVertex view of a point; the coordinates live in three
        /// doubles.
        /// </summary>
        public class MI_Vertex : IVertex
        {
            double _x, _y, _z;

            /// <summary>
            /// Coordinates are set through Position, so both routes share the same storage.
            /// </summary>
            public MI_Vertex(double x, double y, double z, bool isHull = false)
            {
                Position = new double[] { x, y, z };
            }

            public double[] Position
            {
                // Returns a new array on every read, so writing into the returned array does not
                // move the vertex.
                get { return new double[] { _x, _y, _z }; }
                // Reads only the first three elements: a shorter array throws
                // IndexOutOfRangeException, and extra entries are ignored.
                set {
                    _x = value[0];
                    _y = value[1];
                    _z = value[2];
                }
            }

            public double X { get { return _x; } set { _x = value; } }
            public double Y { get { return _y; } set { _y = value; } }
            public double Z { get { return _z; } set { _z = value; } }
        }

        /// <summary>
        /// Concrete face type that completes the library's generic vertex/face pair for Create.
        /// </summary>
        public class MI_Face : ConvexFace<MI_Vertex, MI_Face> { }

        /// <summary>
        /// Copies Vertices into library vertices with Scale applied to each coordinate, so vertex
        /// (1, 2, 0) with Scale 2 becomes (2, 4, 0), then asks MIConvexHull for the hull of those
        /// points.
        /// </summary>
        public MIConvexHull.ConvexHullCreationResult<MI_Vertex, MI_Face> GetAsMIConvex()
        {
            // Sized from Count and filled in enumeration order, one entry per vertex.
            MI_Vertex[] vertices_mi = new MI_Vertex[Vertices.Count];

            var i = 0;
            foreach (var v in Vertices)
            {
                vertices_mi[i] = new MI_Vertex(v.X * Scale, v.Y * Scale, v.Z * Scale);
                i++;
            }

            return MIConvexHull.ConvexHull.Create<MI_Vertex, MI_Face>(vertices_mi);
        }

        /// <summary>
        /// Builds a new Trimesh from the hull, so its coordinates are already scaled.
        /// </summary>
        public Geometry.Trimesh GetAsTrimesh()
        {
            ConvexHullCreationResult<MI_Vertex, MI_Face> mi_convex = GetAsMIConvex();

            // A null Result means no hull was built; this becomes a BrickException naming the
            // object's model path.
            if (mi_convex.Result == null)
            {
                throw new BrickException(string.Format("Unable to convert Convex to Trimesh for {0}", _ModelValuePath));
            }

            var mi_faces = mi_convex.Result.Faces;
            // Copying the hull points into a list fixes their order, so a point's index here is
            // also its index in trimesh.Vertices.
            var mi_vertex_list = new List<MI_Vertex>();

            foreach (var mi_vertex in mi_convex.Result.Points)
            {
                mi_vertex_list.Add(mi_vertex);
            }

            Geometry.Trimesh trimesh = new Geometry.Trimesh();

            trimesh.Vertices = new List<Brick.Math.Vec3>();
            trimesh.Indices = new List<int>();

            // Appended in the same order as mi_vertex_list, keeping both indexings aligned.
            foreach (var mi_vertex in mi_vertex_list)
            {
                trimesh.Vertices.Add(new Brick.Math.Vec3(mi_vertex.X, mi_vertex.Y, mi_vertex.Z));
            }

            // Each face adds three indices found with IndexOf; MI_Vertex does not override Equals,
            // so the lookup matches by reference. A tetrahedron, for example, gives 4 vertices and
            // 4 faces, so 12 indices.
            foreach (var tri in mi_faces)
            {
                trimesh.Indices.Add(mi_vertex_list.IndexOf(tri.Vertices[0]));
                trimesh.Indices.Add(mi_vertex_list.IndexOf(tri.Vertices[1]));
                trimesh.Indices.Add(mi_vertex_list.IndexOf(tri.Vertices[2]));
            }

            return trimesh;
        }

        public override void WriteYml(string folderPath, System.IO.TextWriter writer, Indentation indent)
        {
            // Nothing is written when this is false; otherwise the base fields come first, then a
            // vertices key one level deeper with each vertex one level further in.
            if (!shouldBeWrittenToFile)
            {
                return;
            }

            base.WriteYml(folderPath, writer, indent);
            indent = indent + 1;

            writer.WriteLine($"{indent}vertices:");
            indent = indent + 1;
            foreach (var v in Vertices)
            {
                // Invariant formatting keeps '.' as the decimal separator in any culture, so (0.5,
                // 1, -2) is written as - [0.5, 1, -2]; the raw coordinates are written without
                // Scale.
                writer.WriteLine(System.FormattableString.Invariant($"{indent}- [{v.X}, {v.Y}, {v.Z}]"));
            }
            indent = indent - 1;

            indent = indent - 1;
        }

        /// <summary>
        /// Forwards by-name access to Geometry's indexer.
        /// </summary>
        public object this[string name]
        {
            get
            {
                return base[name];
            }

            set
            {
                base[name] = value;
            }
        }

        /// <summary>
        /// Attribute slots filled by _initModel; the setters pass them to _triggerUpdateEvent.
        /// </summary>
        public class ModelAttributes : Geometry.ModelAttributes
        {
            public Attribute vertices;
            public Attribute scale;
            public Attribute asTrimesh;
        }

        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before registering, so a re-entrant call returns at once.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "Convex", typeof(Convex), ModelPath, _initModel, isDefault: false); }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType { get => ModelType; }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { get => ModelPath; }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType = null;

        /// <summary>
        /// Goes through ModelType, so first use registers the type; the as cast yields null if the
        /// instance is not a Convex.
        /// </summary>
        public static Geometry.Convex Create() => ModelType.CreateInstance() as Geometry.Convex;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            get
            {
                registerModel();

                // A type left Uninitialized by registration is filled in here before it is
                // returned.
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        /// <summary>
        /// Same registration steps as the capsule's, except each attribute here also gets a named
        /// default Value.
        /// </summary>
        static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            t.Origin = (EntityType)Geometry.ModelType;
            t.CompiledConstructor = typeof(Geometry.Convex).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledPreConstructor = typeof(Geometry.Convex).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledPreInitializer = typeof(Geometry.Convex).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledInitializer = typeof(Geometry.Convex).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            Attribute attr;
            // vertices is typed as the generic list built for Vec3, and its default is an empty
            // list of that type.
            _ModelAttributes.vertices = attr = new Attribute { Name = Brick.Name.Unsafe("vertices"), Type = _List.ModelType.GetGenericInstance(Brick.Math.Vec3.ModelType) };
            attr.Value = _List.ModelType.GetGenericInstance(Brick.Math.Vec3.ModelType).CreateValue();
            attr.Value.Name = Brick.Name.Unsafe("vertices");
            t.AddAttribute(attr);
            // scale defaults to 1, the same value _preInitialize stores.
            _ModelAttributes.scale = attr = new Attribute{Name = Brick.Name.Unsafe("scale"), Type=_Real.ModelType};
            attr.Value = _Real.ModelType.CreateValue();
            attr.Value.Val = 1;
            attr.Value.Name = Brick.Name.Unsafe("scale");
            t.AddAttribute(attr);
            // asTrimesh defaults to false, the same value _preInitialize stores.
            _ModelAttributes.asTrimesh = attr = new Attribute{Name = Brick.Name.Unsafe("asTrimesh"), Type=_Bool.ModelType};
            attr.Value = _Bool.ModelType.CreateValue();
            attr.Value.Val = false;
            attr.Value.Name = Brick.Name.Unsafe("asTrimesh");
            t.AddAttribute(attr);
            t.LoadState = LoadState.Loaded;
        }

        //--------- accessors --------

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ObjList<Brick.Math.Vec3> _vertices;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Func<ObjList<Brick.Math.Vec3>> _verticesFn;
        public ObjList<Brick.Math.Vec3> Vertices
        {
            get
            {
                // A bound function is re-run on each read with its result cached in _vertices, and
                // the sentinel blocks re-entry while it runs.
                if (_verticesFn != null) {
                    var fn = _verticesFn;
                    _verticesFn = Object._circularEvaluationSentinel<ObjList<Brick.Math.Vec3>>;
                    try {
                        _vertices = fn(); } catch (Brick.CircularEvaluationException e) { throw new Brick.CircularEvaluationException(_verticesModel, e.Value != null ? e : null); } finally { _verticesFn = fn; } }
                return _vertices;
            }
            set {
                // Assigning replaces the list reference and drops any bound function before
                // notifying listeners.
                _verticesFn = default;
                _vertices = value;
                _triggerUpdateEvent(_ModelAttributes?.vertices);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Value _verticesModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("vertices"));
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _verticesIsDefault => _verticesModel == null || _verticesModel.IsDefault;
        /// <summary>
        /// True between _preInitialize and _initialize, since _initialize replaces the marker
        /// unless something was assigned in between.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _verticesIsUndefined => _verticesFn == _undefinedFn_vertices;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _scale;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Func<double> _scaleFn;
        /// <summary>
        /// Multiplier applied to every coordinate in GetAsMIConvex.
        /// </summary>
        public double Scale
        {
            get
            {
                // Same evaluation, caching and circular handling as Vertices, for a double.
                if (_scaleFn != null) {
                    var fn = _scaleFn;
                    _scaleFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _scale = fn(); } catch (Brick.CircularEvaluationException e) { throw new Brick.CircularEvaluationException(_scaleModel, e.Value != null ? e : null); } finally { _scaleFn = fn; } }
                return _scale;
            }
            set {
                _scaleFn = default;
                _scale = value;
                _triggerUpdateEvent(_ModelAttributes?.scale);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Value _scaleModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("scale"));
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _scaleIsDefault => _scaleModel == null || _scaleModel.IsDefault;
        /// <summary>
        /// _preInitialize stores null rather than the undefined thrower in _scaleFn, so this is
        /// false after construction.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _scaleIsUndefined => _scaleFn == _undefinedFn_scale;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _asTrimesh;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Func<bool> _asTrimeshFn;
        /// <summary>
        /// Same accessor pattern as Scale, for a bool.
        /// </summary>
        public bool AsTrimesh
        {
            get
            {
                if (_asTrimeshFn != null) {
                    var fn = _asTrimeshFn;
                    _asTrimeshFn = Object._circularEvaluationSentinel<bool>;
                    try {
                        _asTrimesh = fn(); } catch (Brick.CircularEvaluationException e) { throw new Brick.CircularEvaluationException(_asTrimeshModel, e.Value != null ? e : null); } finally { _asTrimeshFn = fn; } }
                return _asTrimesh;
            }
            set {
                _asTrimeshFn = default;
                _asTrimesh = value;
                _triggerUpdateEvent(_ModelAttributes?.asTrimesh);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Value _asTrimeshModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("asTrimesh"));
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _asTrimeshIsDefault => _asTrimeshModel == null || _asTrimeshModel.IsDefault;
        /// <summary>
        /// False after construction for the same reason as _scaleIsUndefined.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _asTrimeshIsUndefined => _asTrimeshFn == _undefinedFn_asTrimesh;
        public static Geometry.Convex _preConstructor()
        {
            // Skips the normal constructor body and takes the type's default value as the model
            // value; reading ModelType here also registers the type if needed.
            var o = new Geometry.Convex(Object.OnlyAllocate){_ModelValue=(EntityValue)ModelType.DefaultValue};
            o._preInitialize();
            return o;
        }

        public static Geometry.Convex _constructor()
        {
            // _initialize needs the vertices marker set by _preInitialize, and _TriggerOnInit runs
            // last so OnInit sees the filled-in list.
            var o = _preConstructor();
            o._initialize();
            o._TriggerOnInit();
            return o;
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public void _preInitialize()
        {
            base._preInitialize();
            // Vertices is only marked undefined, so _initialize can tell whether anything assigned
            // it meanwhile.
            _verticesFn = _undefinedFn_vertices;
            _scale = 1;
            _scaleFn = default;
            _asTrimesh = false;
            _asTrimeshFn = default;
        }

        public void _initialize()
        {
            // Only the marker is replaced; a list or function assigned after _preInitialize is
            // kept.
            if (_verticesFn == _undefinedFn_vertices)
            {
                _verticesFn = default;
                // Passing default makes _default_vertices create a new list, so each instance gets
                // its own empty list instead of a shared one.
                _vertices = _default_vertices(this, default);
            }
            base._initialize();
        }

        public static ObjList<Brick.Math.Vec3> _undefinedFn_vertices() { throw new Exception("Physics.Geometry.Convex.vertices is undefined"); }
        public static double _undefinedFn_scale() { throw new Exception("Physics.Geometry.Convex.scale is undefined"); }
        public static bool _undefinedFn_asTrimesh() { throw new Exception("Physics.Geometry.Convex.asTrimesh is undefined"); }
        /// <summary>
        /// Returns the given list unchanged, or a new empty list when it is null.
        /// </summary>
        public static ObjList<Brick.Math.Vec3> _default_vertices(Geometry.Convex _this, ObjList<Brick.Math.Vec3> _val)
        {
            if (_val == null) {
                _val = new ObjList<Brick.Math.Vec3>();
            }
            return _val;
        }

        public override void _TriggerOnInit()
        {
            // The flag is set before recursing into owned parts and dynamic children, so OnInit
            // runs at most once per instance and comes last.
            if (_initialized)
            {
                return;
            }

            _initialized = true;
            if (_transform != null)
            {
                _transform._TriggerOnInit();
            }
            if (_localTransform != null)
            {
                _localTransform._TriggerOnInit();
            }
            if (_material != null)
            {
                _material._TriggerOnInit();
            }
            if (_renderMaterial != null)
            {
                _renderMaterial._TriggerOnInit();
            }
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
    }
}
