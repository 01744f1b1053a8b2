/*
 * Builds a triangle index list over vertices laid out in Resolution angular slices that wrap
 * around into a closed ring, and exposes the mesh settings as model attributes whose values are
 * either stored or computed by a bound function. Construction runs _constructor, then
 * _preConstructor, which allocates the object, attaches the model's default value and applies the
 * _preInitialize defaults. After that, _initialize runs, and then _TriggerOnInit, which
 * initializes transforms, materials and children before OnInit. OnInit calls CreateVerticies and
 * then CreateTriangles, which calls CreateTrianglesForSlice once per slice; every triangle lands
 * in Indices as three vertex positions. The model type is built once, lazily, through the
 * ModelType getter and _initModel, whose attribute defaults mirror those set in _preInitialize.
 * Each attribute property returns its stored value unless a function is bound, in which case it
 * evaluates that function under a guard against circular reads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Brick.Math;
using Brick.Scene;

namespace Brick.Physics
{
    public partial class Geometry : Brick.Scene.Node, IGeometry
    {
        public partial class Rotated2DPolygonMesh : Geometry, IRotated2DPolygonMesh
        {
            
            /// <summary>
            /// Turns the point's X into a point on a circle at angle radian. The circle goes into
            /// the X and Y slots of the result, and the input Y moves to the Z slot. Example: point
            /// (2, 5) at π/2 gives (≈0, 2, 5), and at 0 it gives (2, 0, 5). The input Z is not
            /// read.
            /// </summary>
            private Vec3 RotatePointTo3D(Vec3 point, double radian)
            {
                var x = point.X * System.Math.Cos(radian);
                var z = point.X * System.Math.Sin(radian);

                return new Vec3(x, z, point.Y);
            }

            /// <summary>
            /// Appends one triangle as three consecutive entries of Indices, so Indices.Count stays
            /// a multiple of three; the argument order is the winding order, and swapping two
            /// arguments reverses it.
            /// </summary>
            private void CreateTriangle(int i1, int i2, int i3)
            {
                Indices.Add(i1);
                Indices.Add(i2);
                Indices.Add(i3);
            }

            /// <summary>
            /// Appends the triangles that join slice r to the next slice. Slice k owns indices
            /// k*n+1 through k*n+n. Its first N entries (offsets 0..N-1) form the main row, and the
            /// next N-2 entries (offsets N..2N-3) are in-between vertices, one for each interior
            /// row point k=1..N-2, at offset N-1+k. Each in-between vertex is shared by the two
            /// segments that meet at that row point.
            /// </summary>
            private void CreateTrianglesForSlice(int r)
            {
                // Index stride between slices: N row vertices plus N-2 in-between vertices.
                // Example: N=4 gives n=6, so slice 0 spans 1..6 and slice 1 spans 7..12.
                var n = N + N - 2;
                int r2 = r + 1;
                // Wraps the last slice onto slice 0 so the ring closes; with Resolution 8, r=7
                // joins to r2=0.
                if (r2 >= Resolution) r2 = 0;

                // Single-pole mode: one fan triangle from vertex 0 to the first row vertex of
                // slice r and of slice r2; index 0 is never part of a slice block.
                if (NumInnerVertices == 1)
                {
                    CreateTriangle(0, r * n + 1, r2 * n + 1);
                }

                {
                    // The first segment (row points 0 and 1) has an in-between vertex only at row
                    // point 1, so it takes three triangles. Example with N=4, r=0, Resolution 8:
                    // (1,2,5), (1,5,7), (7,5,8).
                    var cur0 = r * n + 1;
                    var cur1 = r * n + 1 + 1;
                    var mid0 = r * n + 1 + N;
                    var next1 = r2 * n + 1 + 1;
                    var next0 = r2 * n + 1;
                    CreateTriangle(cur0, cur1, mid0);
                    CreateTriangle(cur0, mid0, next0);
                    CreateTriangle(next0, mid0, next1);
                }

                // Each interior segment from row point i to i+1 has in-between vertices at both
                // ends, so it takes four triangles. Range(1, N-3) covers i=1..N-3, so N=3 gives no
                // interior segments, and N below 3 makes Enumerable.Range throw
                // ArgumentOutOfRangeException. Example with N=4, i=1: cur0=2, cur1=3, mid0=5,
                // mid1=6, next0=8, next1=9.
                foreach (var i in Enumerable.Range(1, N - 3))
                {
                    var cur0 = r * n + 1 + i;
                    var cur1 = r * n + 1 + i + 1;
                    var mid1 = r * n + 1 + N - 1 + i + 1;
                    var next1 = r2 * n + 1 + i + 1;
                    var next0 = r2 * n + 1 + i;
                    var mid0 = r * n + 1 + N - 1 + i;
                    CreateTriangle(cur0, cur1, mid0);
                    CreateTriangle(mid0, cur1, mid1);
                    CreateTriangle(mid0, mid1, next1);
                    CreateTriangle(mid0, next1, next0);
                }

                {
                    // The last segment (row points N-2 and N-1) uses only the in-between vertex of
                    // row point N-2, at offset 2N-3. Example with N=4, r=0: last0=3, last1=4,
                    // mid=6, nextLast0=9, nextLast1=10.
                    var last0 = r * n + 1 + N - 2;
                    var last1 = r * n + 1 + N - 1;
                    var mid = r * n + 1 + N + N - 3;
                    var nextLast0 = r2 * n + 1 + N - 2;
                    var nextLast1 = r2 * n + 1 + N - 1;
                    CreateTriangle(last0, last1, mid);
                    CreateTriangle(mid, last1, nextLast1);
                    CreateTriangle(mid, nextLast1, nextLast0);
                }

                if (NumInnerVertices == 1)
                {
                    // Closing fan to the second pole, at n*Resolution+1, just past the last slice
                    // block; with N=4 and Resolution 8 that is 49. This mode therefore expects at
                    // least n*Resolution+2 vertices.
                    CreateTriangle(r * n + 1 + N - 1, n * (int)Resolution + 1, r2 * n + 1 + N - 1);
                }
                
                else if (NumInnerVertices > 1 )
                {
                    // With more than one inner vertex, two rings of Resolution vertices each are
                    // read from the end of Vertices: one starting at Count-2*Resolution and one at
                    // Count-Resolution. The columns used are r-2 and r-1, wrapped by adding
                    // Resolution once; with Resolution 8, r=0 uses columns 6 and 7, and r=1 uses 7
                    // and 0. When NumInnerVertices is below 1, neither cap branch adds anything.
                    var vix2 = r - 2;
                    var vix1 = r - 1;
                    if (vix2 < 0) vix2 += (int)Resolution;
                    if (vix1 < 0) vix1 += (int)Resolution;

                    // vi2x index the ring at Count-2*Resolution and vi1x index the ring at
                    // Count-Resolution, so these positions depend on the two rings being the last
                    // vertices appended.
                    var vi22 = Vertices.Count - 2 * (int)Resolution + vix2;
                    var vi21 = Vertices.Count - 2 * (int)Resolution + vix1;
                    var vi12 = Vertices.Count - (int)Resolution + vix2;
                    var vi11 = Vertices.Count - (int)Resolution + vix1;

                    // Quad between the two rings at columns r-2 and r-1, split into two triangles.
                    CreateTriangle(vi22, vi21, vi12);
                    CreateTriangle(vi21, vi11, vi12);

                    // Joins the outer ring to the first row vertex (offset 0) of slices r and r2.
                    CreateTriangle(vi22, r * n + 1, r2 * n + 1);
                    CreateTriangle(vi21, vi22, r2 * n + 1);

                    // Joins the inner ring to the last row vertex (offset N-1) of slices r and r2.
                    CreateTriangle(r * n + 1 + N - 1, vi12, r2 * n + 1 + N - 1);
                    CreateTriangle(vi12, vi11, r2 * n + 1 + N - 1);
                }
            }

            /// <summary>
            /// Builds the whole index list by running the per-slice step for each slice
            /// 0..Resolution-1; each step appends to Indices, so the triangles come out grouped by
            /// slice.
            /// </summary>
            private void CreateTriangles()
            {
                // With fewer than 3 vertices, or DeltaAngle exactly zero, no triangles are added
                // and Indices keeps whatever it already held.
                if (Vertices.Count < 3 || DeltaAngle == 0)
                    return;


                // Reads Resolution, which throws the "resolution is undefined" exception if it was
                // never set or bound. A negative value makes Enumerable.Range throw.
                foreach (var i in Enumerable.Range(0, (int)Resolution))
                {
                    CreateTrianglesForSlice(i);
                }
            }

            /// <summary>
            /// CreateTriangles reads Vertices.Count and indexes from the end of Vertices, so the
            /// vertices must be built first. _TriggerOnInit's _initialized flag keeps that path
            /// from running this twice on one instance.
            /// </summary>
            public override void OnInit()
            {
                base.OnInit();
                CreateVerticies();
                CreateTriangles();
            }

            /// <summary>
            /// Flat triangle list: every three entries are positions in Vertices forming one
            /// triangle.
            /// </summary>
            public List<int> Indices = new List<int>();
            public List<Vec3> Vertices = new List<Vec3>();
            private List<Vec3> ActualPoints = new List<Vec3>();
            /// <summary>
            /// Selects the cap layout in CreateTrianglesForSlice: 1 fans to index 0 and to the
            /// vertex past the last slice, above 1 joins two trailing rings, and other values add
            /// no cap triangles.
            /// </summary>
            private int NumInnerVertices = 1;

            /// <summary>
            /// Allocation-only constructor used by _preConstructor, which attaches the model value
            /// and sets defaults afterwards.
            /// </summary>
            public Rotated2DPolygonMesh(Object._OnlyAllocate allocate) : base(allocate)
            {
            }

            public Rotated2DPolygonMesh()
            {
            }

            /// <summary>
            /// Re-declares the string indexer with new and forwards both get and set to the base
            /// indexer, so lookup by name behaves as in the base type.
            /// </summary>
            public new object this[string name]
            {
                get { return base[name]; }
                set { base[name] = value; }
            }

            /// <summary>
            /// Instance hook that returns the static model type, so code holding a base reference
            /// sees this type's metadata.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// Builds through the model type's factory; the as cast yields null if the created
            /// object is not a Rotated2DPolygonMesh.
            /// </summary>
            public static new Rotated2DPolygonMesh Create()
            {
                return ModelType.CreateInstance() as Rotated2DPolygonMesh;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                get
                {
                    // registerModel runs first, then the metadata is filled once. _initModel sets
                    // the state to Loading at once, so a nested read of ModelType during
                    // registration returns the partly filled type instead of recursing.
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                    {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            /// <summary>
            /// Fills the model metadata: doc text, parent origin, the reflected construction hooks,
            /// the default value and one attribute per property. The hooks are looked up by name
            /// string, so renaming _constructor, _preConstructor, _preInitialize or _initialize
            /// makes GetMethod return null.
            /// </summary>
            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "A 2D polygon rotated around the y axis, at x = 0 Forming a 3D mesh.";
                t.Origin = (EntityType)Geometry.ModelType;
                t.CompiledConstructor = typeof(Rotated2DPolygonMesh).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(Rotated2DPolygonMesh).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(Rotated2DPolygonMesh).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(Rotated2DPolygonMesh).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // The default value is produced by _constructor, both as a delegate and as an
                // expression tree that calls the same static method with no arguments.
                t.DefaultValue.ValFn = new Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                // resolution gets no default value, which matches _preInitialize binding its
                // reader to a throwing function.
                var resolutionAttr = new Attribute();
                resolutionAttr.Name = Brick.Name.Unsafe("resolution");
                resolutionAttr.Type = _Int.ModelType;
                _ModelAttributes.resolution = resolutionAttr;
                t.AddAttribute(resolutionAttr);

                // The default of 0 mirrors _innerRadius in _preInitialize; changing a default
                // means changing both places.
                var innerRadiusAttr = new Attribute();
                innerRadiusAttr.Name = Brick.Name.Unsafe("innerRadius");
                innerRadiusAttr.Type = _Real.ModelType;
                _ModelAttributes.innerRadius = innerRadiusAttr;
                innerRadiusAttr.Value = _Real.ModelType.CreateValue();
                innerRadiusAttr.Value.Val = 0;
                innerRadiusAttr.Value.Name = Brick.Name.Unsafe("innerRadius");
                t.AddAttribute(innerRadiusAttr);

                // Registered as a Real, matching the double-typed NumInnerCogs property.
                var numInnerCogsAttr = new Attribute();
                numInnerCogsAttr.Name = Brick.Name.Unsafe("numInnerCogs");
                numInnerCogsAttr.Type = _Real.ModelType;
                _ModelAttributes.numInnerCogs = numInnerCogsAttr;
                numInnerCogsAttr.Value = _Real.ModelType.CreateValue();
                numInnerCogsAttr.Value.Val = 0;
                numInnerCogsAttr.Value.Name = Brick.Name.Unsafe("numInnerCogs");
                t.AddAttribute(numInnerCogsAttr);

                var numOuterCogsAttr = new Attribute();
                numOuterCogsAttr.Name = Brick.Name.Unsafe("numOuterCogs");
                numOuterCogsAttr.Type = _Real.ModelType;
                _ModelAttributes.numOuterCogs = numOuterCogsAttr;
                numOuterCogsAttr.Value = _Real.ModelType.CreateValue();
                numOuterCogsAttr.Value.Val = 0;
                numOuterCogsAttr.Value.Name = Brick.Name.Unsafe("numOuterCogs");
                t.AddAttribute(numOuterCogsAttr);

                var outerCogTypeAttr = new Attribute();
                outerCogTypeAttr.Name = Brick.Name.Unsafe("outerCogType");
                outerCogTypeAttr.Type = _CogType.ModelType;
                _ModelAttributes.outerCogType = outerCogTypeAttr;
                outerCogTypeAttr.Value = _CogType.ModelType.CreateValue();
                // The enum default is looked up by the member name "Sinus", matching CogType.Sinus
                // in _preInitialize.
                outerCogTypeAttr.Value.Val = ((EnumType)_CogType.ModelType).Get("Sinus");
                outerCogTypeAttr.Value.Name = Brick.Name.Unsafe("outerCogType");
                t.AddAttribute(outerCogTypeAttr);

                var innerCogTypeAttr = new Attribute();
                innerCogTypeAttr.Name = Brick.Name.Unsafe("innerCogType");
                innerCogTypeAttr.Type = _CogType.ModelType;
                _ModelAttributes.innerCogType = innerCogTypeAttr;
                innerCogTypeAttr.Value = _CogType.ModelType.CreateValue();
                innerCogTypeAttr.Value.Val = ((EnumType)_CogType.ModelType).Get("Sinus");
                innerCogTypeAttr.Value.Name = Brick.Name.Unsafe("innerCogType");
                t.AddAttribute(innerCogTypeAttr);

                var outerCogHeightAttr = new Attribute();
                outerCogHeightAttr.Name = Brick.Name.Unsafe("outerCogHeight");
                outerCogHeightAttr.Type = _Real.ModelType;
                _ModelAttributes.outerCogHeight = outerCogHeightAttr;
                outerCogHeightAttr.Value = _Real.ModelType.CreateValue();
                outerCogHeightAttr.Value.Val = 0;
                outerCogHeightAttr.Value.Name = Brick.Name.Unsafe("outerCogHeight");
                t.AddAttribute(outerCogHeightAttr);

                var innerCogHeightAttr = new Attribute();
                innerCogHeightAttr.Name = Brick.Name.Unsafe("innerCogHeight");
                innerCogHeightAttr.Type = _Real.ModelType;
                _ModelAttributes.innerCogHeight = innerCogHeightAttr;
                innerCogHeightAttr.Value = _Real.ModelType.CreateValue();
                innerCogHeightAttr.Value.Val = 0;
                innerCogHeightAttr.Value.Name = Brick.Name.Unsafe("innerCogHeight");
                t.AddAttribute(innerCogHeightAttr);

                var pointsAttr = new Attribute();
                pointsAttr.Name = Brick.Name.Unsafe("points");
                // A generic List instance over Vec3 with no default value, matching the throwing
                // reader bound in _preInitialize.
                pointsAttr.Type = _List.ModelType.GetGenericInstance(new Type[] { Vec3.ModelType });
                _ModelAttributes.points = pointsAttr;
                t.AddAttribute(pointsAttr);

                var scaleAttr = new Attribute();
                scaleAttr.Name = Brick.Name.Unsafe("scale");
                scaleAttr.Type = _Real.ModelType;
                _ModelAttributes.scale = scaleAttr;
                scaleAttr.Value = _Real.ModelType.CreateValue();
                // scale defaults to 1, the same value _preInitialize stores in _scale.
                scaleAttr.Value.Val = 1;
                scaleAttr.Value.Name = Brick.Name.Unsafe("scale");
                t.AddAttribute(scaleAttr);

                // Marked Loaded only after every attribute has been added.
                t.LoadState = LoadState.Loaded;
            }

            /// <summary>
            /// With no bound function, the getter returns the stored value. Otherwise it swaps in
            /// the circular sentinel, evaluates the function and caches the result. A nested read
            /// of Resolution during that evaluation calls the sentinel, not the function again. The
            /// finally block restores the function even after an exception, so it stays bound and
            /// runs again on every later read.
            /// </summary>
            public long Resolution
            {
                get
                {
                    if (_resolutionFn == null)
                        return _resolution;
                    var fn = _resolutionFn;
                    _resolutionFn = Object._circularEvaluationSentinel<long>;
                    try
                    {
                        _resolution = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        // Rewraps the error with this attribute's model value; the inner exception
                        // is passed along only when e.Value is not null.
                        throw new CircularEvaluationException(_resolutionModel, e.Value is null ? null : e);
                    }
                    finally
                    {
                        _resolutionFn = fn;
                    }
                    return _resolution;
                }
                set
                {
                    // Assigning a plain value unbinds any function, so later reads return this
                    // value without evaluating. The update event then receives the attribute
                    // metadata, or null when _ModelAttributes is null.
                    _resolutionFn = null;
                    _resolution = value;
                    base._triggerUpdateEvent(_ModelAttributes?.resolution);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _resolutionModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("resolution"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _resolutionIsDefault => _resolutionModel is null || _resolutionModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _resolutionIsUndefined => _resolutionFn == new Func<long>(_undefinedFn_resolution);

            /// <summary>
            /// Same get/set pattern as Resolution; _preInitialize stores 0 and binds nothing, so
            /// reads return 0 until it is set.
            /// </summary>
            public double InnerRadius
            {
                get
                {
                    if (_innerRadiusFn == null)
                        return _innerRadius;
                    var fn = _innerRadiusFn;
                    _innerRadiusFn = Object._circularEvaluationSentinel<double>;
                    try
                    {
                        _innerRadius = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_innerRadiusModel, e.Value is null ? null : e);
                    }
                    finally
                    {
                        _innerRadiusFn = fn;
                    }
                    return _innerRadius;
                }
                set
                {
                    _innerRadiusFn = null;
                    _innerRadius = value;
                    base._triggerUpdateEvent(_ModelAttributes?.innerRadius);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _innerRadiusModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("innerRadius"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _innerRadiusIsDefault => _innerRadiusModel is null || _innerRadiusModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _innerRadiusIsUndefined => _innerRadiusFn == new Func<double>(_undefinedFn_innerRadius);

            /// <summary>
            /// Same pattern as Resolution; the count is stored as a double and starts at 0.
            /// </summary>
            public double NumInnerCogs
            {
                get
                {
                    if (_numInnerCogsFn == null)
                        return _numInnerCogs;
                    var fn = _numInnerCogsFn;
                    _numInnerCogsFn = Object._circularEvaluationSentinel<double>;
                    try
                    {
                        _numInnerCogs = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_numInnerCogsModel, e.Value is null ? null : e);
                    }
                    finally
                    {
                        _numInnerCogsFn = fn;
                    }
                    return _numInnerCogs;
                }
                set
                {
                    _numInnerCogsFn = null;
                    _numInnerCogs = value;
                    base._triggerUpdateEvent(_ModelAttributes?.numInnerCogs);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _numInnerCogsModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("numInnerCogs"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _numInnerCogsIsDefault => _numInnerCogsModel is null || _numInnerCogsModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _numInnerCogsIsUndefined => _numInnerCogsFn == new Func<double>(_undefinedFn_numInnerCogs);

            /// <summary>
            /// Same pattern as Resolution; starts at 0 with no bound function.
            /// </summary>
            public double NumOuterCogs
            {
                get
                {
                    if (_numOuterCogsFn == null)
                        return _numOuterCogs;
                    var fn = _numOuterCogsFn;
                    _numOuterCogsFn = Object._circularEvaluationSentinel<double>;
                    try
                    {
                        _numOuterCogs = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_numOuterCogsModel, e.Value is null ? null : e);
                    }
                    finally
                    {
                        _numOuterCogsFn = fn;
                    }
                    return _numOuterCogs;
                }
                set
                {
                    _numOuterCogsFn = null;
                    _numOuterCogs = value;
                    base._triggerUpdateEvent(_ModelAttributes?.numOuterCogs);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _numOuterCogsModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("numOuterCogs"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _numOuterCogsIsDefault => _numOuterCogsModel is null || _numOuterCogsModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _numOuterCogsIsUndefined => _numOuterCogsFn == new Func<double>(_undefinedFn_numOuterCogs);

            /// <summary>
            /// Same pattern as Resolution; starts as CogType.Sinus.
            /// </summary>
            public CogType OuterCogType
            {
                get
                {
                    if (_outerCogTypeFn == null)
                        return _outerCogType;
                    var fn = _outerCogTypeFn;
                    _outerCogTypeFn = Object._circularEvaluationSentinel<CogType>;
                    try
                    {
                        _outerCogType = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_outerCogTypeModel, e.Value is null ? null : e);
                    }
                    finally
                    {
                        _outerCogTypeFn = fn;
                    }
                    return _outerCogType;
                }
                set
                {
                    _outerCogTypeFn = null;
                    _outerCogType = value;
                    base._triggerUpdateEvent(_ModelAttributes?.outerCogType);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _outerCogTypeModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("outerCogType"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _outerCogTypeIsDefault => _outerCogTypeModel is null || _outerCogTypeModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _outerCogTypeIsUndefined => _outerCogTypeFn == new Func<CogType>(_undefinedFn_outerCogType);

            /// <summary>
            /// Same pattern as Resolution; starts as CogType.Sinus.
            /// </summary>
            public CogType InnerCogType
            {
                get
                {
                    if (_innerCogTypeFn == null)
                        return _innerCogType;
                    var fn = _innerCogTypeFn;
                    _innerCogTypeFn = Object._circularEvaluationSentinel<CogType>;
                    try
                    {
                        _innerCogType = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_innerCogTypeModel, e.Value is null ? null : e);
                    }
                    finally
                    {
                        _innerCogTypeFn = fn;
                    }
                    return _innerCogType;
                }
                set
                {
                    _innerCogTypeFn = null;
                    _innerCogType = value;
                    base._triggerUpdateEvent(_ModelAttributes?.innerCogType);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _innerCogTypeModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("innerCogType"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _innerCogTypeIsDefault => _innerCogTypeModel is null || _innerCogTypeModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _innerCogTypeIsUndefined => _innerCogTypeFn == new Func<CogType>(_undefinedFn_innerCogType);

            /// <summary>
            /// Same pattern as Resolution; starts at 0.
            /// </summary>
            public double OuterCogHeight
            {
                get
                {
                    if (_outerCogHeightFn == null)
                        return _outerCogHeight;
                    var fn = _outerCogHeightFn;
                    _outerCogHeightFn = Object._circularEvaluationSentinel<double>;
                    try
                    {
                        _outerCogHeight = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_outerCogHeightModel, e.Value is null ? null : e);
                    }
                    finally
                    {
                        _outerCogHeightFn = fn;
                    }
                    return _outerCogHeight;
                }
                set
                {
                    _outerCogHeightFn = null;
                    _outerCogHeight = value;
                    base._triggerUpdateEvent(_ModelAttributes?.outerCogHeight);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _outerCogHeightModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("outerCogHeight"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _outerCogHeightIsDefault => _outerCogHeightModel is null || _outerCogHeightModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _outerCogHeightIsUndefined => _outerCogHeightFn == new Func<double>(_undefinedFn_outerCogHeight);

            /// <summary>
            /// Same pattern as Resolution; starts at 0.
            /// </summary>
            public double InnerCogHeight
            {
                get
                {
                    if (_innerCogHeightFn == null)
                        return _innerCogHeight;
                    var fn = _innerCogHeightFn;
                    _innerCogHeightFn = Object._circularEvaluationSentinel<double>;
                    try
                    {
                        _innerCogHeight = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_innerCogHeightModel, e.Value is null ? null : e);
                    }
                    finally
                    {
                        _innerCogHeightFn = fn;
                    }
                    return _innerCogHeight;
                }
                set
                {
                    _innerCogHeightFn = null;
                    _innerCogHeight = value;
                    base._triggerUpdateEvent(_ModelAttributes?.innerCogHeight);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _innerCogHeightModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("innerCogHeight"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _innerCogHeightIsDefault => _innerCogHeightModel is null || _innerCogHeightModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _innerCogHeightIsUndefined => _innerCogHeightFn == new Func<double>(_undefinedFn_innerCogHeight);

            /// <summary>
            /// Same pattern as Resolution; until it is set or bound, reads throw the "points is
            /// undefined" exception from _undefinedFn_points.
            /// </summary>
            public ObjList<Vec3> Points
            {
                get
                {
                    if (_pointsFn == null)
                        return _points;
                    var fn = _pointsFn;
                    _pointsFn = Object._circularEvaluationSentinel<ObjList<Vec3>>;
                    try
                    {
                        _points = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_pointsModel, e.Value is null ? null : e);
                    }
                    finally
                    {
                        _pointsFn = fn;
                    }
                    return _points;
                }
                set
                {
                    _pointsFn = null;
                    _points = value;
                    base._triggerUpdateEvent(_ModelAttributes?.points);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _pointsModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("points"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _pointsIsDefault => _pointsModel is null || _pointsModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _pointsIsUndefined => _pointsFn == new Func<ObjList<Vec3>>(_undefinedFn_points);

            /// <summary>
            /// Same pattern as Resolution; starts at 1.
            /// </summary>
            public double Scale
            {
                get
                {
                    if (_scaleFn == null)
                        return _scale;
                    var fn = _scaleFn;
                    _scaleFn = Object._circularEvaluationSentinel<double>;
                    try
                    {
                        _scale = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_scaleModel, e.Value is null ? null : e);
                    }
                    finally
                    {
                        _scaleFn = fn;
                    }
                    return _scale;
                }
                set
                {
                    _scaleFn = null;
                    _scale = value;
                    base._triggerUpdateEvent(_ModelAttributes?.scale);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _scaleModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("scale"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _scaleIsDefault => _scaleModel is null || _scaleModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _scaleIsUndefined => _scaleFn == new Func<double>(_undefinedFn_scale);

            /// <summary>
            /// Allocates the object, attaches the model's default value and applies the property
            /// defaults. It does not run _initialize or OnInit, so no vertices or indices are built
            /// yet.
            /// </summary>
            public static Rotated2DPolygonMesh _preConstructor()
            {
                var mesh = new Rotated2DPolygonMesh(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                mesh._preInitialize();
                return mesh;
            }

            /// <summary>
            /// Full construction order: defaults, then _initialize, then _TriggerOnInit, which ends
            /// in OnInit building the mesh. Reordering would build the mesh before the defaults are
            /// in place.
            /// </summary>
            public static Rotated2DPolygonMesh _constructor()
            {
                var mesh = _preConstructor();
                mesh._initialize();
                mesh._TriggerOnInit();
                return mesh;
            }

            public new void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            /// <summary>
            /// Base defaults come first. resolution and points are left bound to their throwing
            /// readers, and every other property gets a concrete value with no bound function.
            /// </summary>
            public new void _preInitialize()
            {
                base._preInitialize();
                _resolutionFn = _undefinedFn_resolution;
                _innerRadius = 0d;
                _innerRadiusFn = null;
                _numInnerCogs = 0d;
                _numInnerCogsFn = null;
                _numOuterCogs = 0d;
                _numOuterCogsFn = null;
                _outerCogType = CogType.Sinus;
                _outerCogTypeFn = null;
                _innerCogType = CogType.Sinus;
                _innerCogTypeFn = null;
                _outerCogHeight = 0d;
                _outerCogHeightFn = null;
                _innerCogHeight = 0d;
                _innerCogHeightFn = null;
                _pointsFn = _undefinedFn_points;
                _scale = 1d;
                _scaleFn = null;
            }

            public new void _initialize()
            {
                base._initialize();
            }

            public static long _undefinedFn_resolution()
            {
                // Throws a plain Exception, not a CircularEvaluationException, so the property
                // getter's catch does not rewrap it and it reaches the caller unchanged.
                throw new System.Exception("Physics.Geometry.Rotated2DPolygonMesh.resolution is undefined");
            }

            public static double _undefinedFn_innerRadius()
            {
                // Same thrower shape; it also serves as the comparison target in
                // _innerRadiusIsUndefined.
                throw new System.Exception("Physics.Geometry.Rotated2DPolygonMesh.innerRadius is undefined");
            }

            public static double _undefinedFn_numInnerCogs()
            {
                throw new System.Exception("Physics.Geometry.Rotated2DPolygonMesh.numInnerCogs is undefined");
            }

            public static double _undefinedFn_numOuterCogs()
            {
                throw new System.Exception("Physics.Geometry.Rotated2DPolygonMesh.numOuterCogs is undefined");
            }

            public static CogType _undefinedFn_outerCogType()
            {
                throw new System.Exception("Physics.Geometry.Rotated2DPolygonMesh.outerCogType is undefined");
            }

            public static CogType _undefinedFn_innerCogType()
            {
                throw new System.Exception("Physics.Geometry.Rotated2DPolygonMesh.innerCogType is undefined");
            }

            public static double _undefinedFn_outerCogHeight()
            {
                throw new System.Exception("Physics.Geometry.Rotated2DPolygonMesh.outerCogHeight is undefined");
            }

            public static double _undefinedFn_innerCogHeight()
            {
                throw new System.Exception("Physics.Geometry.Rotated2DPolygonMesh.innerCogHeight is undefined");
            }

            public static ObjList<Vec3> _undefinedFn_points()
            {
                // Bound as the points reader by _preInitialize, so any read of Points before a
                // value is set ends here.
                throw new System.Exception("Physics.Geometry.Rotated2DPolygonMesh.points is undefined");
            }

            public static double _undefinedFn_scale()
            {
                // Comparison target for _scaleIsUndefined; throws if ever bound and read.
                throw new System.Exception("Physics.Geometry.Rotated2DPolygonMesh.scale is undefined");
            }

            public override void _TriggerOnInit()
            {
                // The flag is set before any child is initialized, so a re-entrant call during
                // child setup returns at once.
                if (_initialized)
                    return;
                _initialized = true;
                ((Object)_transform)?._TriggerOnInit();
                ((Object)_localTransform)?._TriggerOnInit();
                // Parts that are null are skipped. Transforms, materials and dynamic children are
                // initialized before OnInit, so the mesh is built last.
                _material?._TriggerOnInit();
                _renderMaterial?._TriggerOnInit();
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }
        }
    }
}
