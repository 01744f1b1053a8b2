/*
 * Holds a position and a rotation as a Brick model object, and composes, inverts and applies them
 * to vectors and points, either through agx.AffineMatrix4x4 or through quaternion arithmetic. Each
 * attribute has a backing field plus an optional evaluation function: the getter runs the function
 * when one is set, and the setter clears it and raises an update event. Model-built instances go
 * through _preConstructor, _initialize and _TriggerOnInit, while the public constructors assign
 * the properties directly. The type registers with the Scene module once, and its model
 * description is filled in on the first read of ModelType.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Brick;
using Brick.Math;

namespace Brick.Scene
{
    ///<summary>
    ///Transform implements a local position and rotation
    /// </summary>
    public partial class Transform : Object, ITransform
    {
        /// <summary>
        /// Global switch read by every operator* call: true composes through a matrix product,
        /// false through separate position and rotation arithmetic.
        /// </summary>
        public static bool UseStaticTransformData = false;

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Scene.Transform"));
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Transform.ModelAttributes _ModelAttributes = new Transform.ModelAttributes();

        /// <summary>
        /// Holds the Attribute objects built in _initModel; these stay null until it runs, and the
        /// property setters hand them to _triggerUpdateEvent.
        /// </summary>
        public class ModelAttributes
        {
            public Attribute position;
            public Attribute rotation;

        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type     _ModelType => ModelType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        /// <summary>
        /// Builds the instance through the registered type's CreateInstance instead of a
        /// constructor; the as-cast gives null if that returns something other than a Transform.
        /// </summary>
        public static Transform Create ()
        {
            return ModelType.CreateInstance() as Transform;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                // registerModel runs on every read; _modelType is assumed set by it. Model setup
                // runs only while the type is still Uninitialized, so later reads skip it.
                if (_modelType!.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before registering, and _initModel is passed over as a callback rather
        /// than run here.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Transform", "Transform", typeof(Transform), ModelPath, _initModel); }

        private static void _initModel (EntityType t)
        {
            t.lDebug("Register compiled model");
            // Marked Loading before attributes and methods are added, so a read of
            // ModelType during setup (the Vec3 and Quat attribute types, or TryFromToZXPair
            // returning Transform.ModelType) does not start setup again.
            t.LoadState = LoadState.Loading;
            t.Doc = "Transform";
            // Hooks are found by method name through reflection, so renaming _constructor,
            // _preConstructor, _preInitialize or _initialize makes GetMethod return null here.
            t.CompiledConstructor     = typeof(Transform).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor  = typeof(Transform).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer  = typeof(Transform).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer     = typeof(Transform).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            // The default value comes from _constructor, both as a delegate and as an expression
            // tree calling the same method.
            t.DefaultValue.ValFn                = _constructor;
            t.DefaultValue.Scope                = t.Scope;
            t.DefaultValue.LinqDataInitializer  = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            {
                // Each attribute block stores the Attribute in _ModelAttributes and gives it a
                // fresh value of its type, named like the attribute, with its origin at that
                // type's default and the type's own _constructor as initializer.
                Attribute a = _ModelAttributes.position = new Attribute
                 {
                    Name = Name.Unsafe("position"),
                    Type = Brick.Math.Vec3.ModelType,
                };
                a.Value  = Brick.Math.Vec3.ModelType.CreateValue();
                a.Value.Name   = Name.Unsafe("position");
                a.Value.Origin = Brick.Math.Vec3.ModelType.DefaultValue;
                a.Value.LinqCompiledInitializer = (Func<Brick.Math.Vec3>)Brick.Math.Vec3._constructor;
                t.AddAttribute(a);
            }
            {
                Attribute a = _ModelAttributes.rotation = new Attribute
                 {
                    Name = Name.Unsafe("rotation"),
                    Type = Brick.Math.Quat.ModelType,
                };
                a.Value  = Brick.Math.Quat.ModelType.CreateValue();
                a.Value.Name   = Name.Unsafe("rotation");
                a.Value.Origin = Brick.Math.Quat.ModelType.DefaultValue;
                a.Value.LinqCompiledInitializer = (Func<Brick.Math.Quat>)Brick.Math.Quat._constructor;
                t.AddAttribute(a);
            }
            {
                // Describes VectorToWorld to the model as an instance method taking one Vec3 and
                // returning a Vec3, under a lower camel case name.
                Method f = new Method (Name.Unsafe("vectorToWorld"));
                f.Doc  = "Transforms a vector from local coordinate system to world coordinates. \n ";
                f.AddParameter (new Parameter(Name.Unsafe("localVector"), Brick.Math.Vec3.ModelType));
                f.ReturnType = Brick.Math.Vec3.ModelType;
                t.AddMethod(f);
            }
            {
                Method f = new Method (Name.Unsafe("TryFromToZXPair"));
                f.Doc  = "The reason this function exist is for helping the user to define the full rotation of a Transform using two vector pairs. We try to find a transform that primarily makes Z point to newZ and secondarily X point to newX. It is NOT equivalent to doing two FromTo rotations,\n   FromTo(Z, newZ)\n   FromTo(X, newX)\n  since we are keeping the newZ axis fixed while trying to do rotate the X to newX. It is far from certain that the wanted transform of the newX is possible to put through.";
                f.IsStatic = true;
                f.AddParameter (new Parameter(Name.Unsafe("newZ"), Brick.Math.Vec3.ModelType));
                f.AddParameter (new Parameter(Name.Unsafe("newX"), Brick.Math.Vec3.ModelType));
                f.ReturnType = Transform.ModelType;
                f.handleOperatorMethod();
                t.AddMethod(f);
            }

            // Set to Loaded only after every attribute and method is added.
            t.LoadState = LoadState.Loaded;
        }

        /// <summary>
        /// _position holds the last stored or evaluated value; while _positionFn is not null, it
        /// supplies that value on every Position read.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Vec3 _position;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<Vec3> _positionFn; 
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Quat _rotation;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<Quat> _rotationFn; 

        /// <summary>
        /// Used by _preConstructor; it does not call OnCreate, so the fields stay empty until the
        /// model initializers fill them.
        /// </summary>
        public Transform(Object._OnlyAllocate a) : base(a) {}
        /// <summary>
        /// On a plain object no evaluation function is set, so OnCreate reads the null fields and
        /// fills in a new Vec3 and Quat.identity().
        /// </summary>
        public Transform()
        {
            OnCreate();
        }

        public object this [string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        private void OnCreate()
        {
            if (Position == null)
                Position = new Vec3();
            if (Rotation == null)
                Rotation = Quat.identity();
        }

        /// <summary>
        /// Clones both parts so the new Transform shares no Vec3 or Quat with t.
        /// </summary>
        public Transform (Transform t)
        {
            Position  = t.Position.Clone();
            Rotation = t.Rotation.Clone();
        }

        /// <summary>
        /// Stores the given objects without copying, so changes the caller makes to them in place
        /// show in this Transform.
        /// </summary>
        public Transform (Vec3 position, Quat rotation)
        {
            Position  = position;
            Rotation = rotation;
        }

        public Transform (agx.AffineMatrix4x4 m)
        {
            Position  = m.getTranslate();
            Rotation = m.getRotate();
        }

        /// <summary>
        /// Reads both properties, so any evaluation function runs before the matrix is built.
        /// </summary>
        public  static implicit operator agx.AffineMatrix4x4 (Transform t)
        {
            return new agx.AffineMatrix4x4 (t.Rotation, t.Position);
        }

        public  static implicit operator Transform (agx.AffineMatrix4x4 m)
        {
            return new Transform (m);
        }

        public Transform Clone()
        {
            return new Transform (this);
        }

        /// <summary>
        /// Writes into the existing Position and Rotation objects, so other holders of those
        /// objects see the new values.
        /// </summary>
        public void Copy (Transform t)
        {
            Position.Copy(t.Position);
            Rotation.Copy(t.Rotation);
        }

        /// <summary>
        /// Returns a new Transform from the inverted matrix and leaves this one unchanged.
        /// </summary>
        public Transform Inverse()
        {
            agx.AffineMatrix4x4 m = new agx.AffineMatrix4x4(Rotation, Position);
            return new Transform(m.inverse());
        }

        /// <summary>
        /// Applies only the 3x3 rotation part, so translation is ignored: with position (5,0,0) and
        /// identity rotation, (1,0,0) stays (1,0,0). pointToWorld is the variant that adds
        /// translation.
        /// </summary>
        public  Vec3 VectorToWorld (Vec3 localVector)
        {
            agx.AffineMatrix4x4 m = this;
            var result = new agx.Vec3();
            m.transform3x3(localVector, ref result);
            return new Vec3 (result);
        }

        /// <summary>
        /// lhs's position is rotated by rhs's rotation and then shifted by rhs's position, and the
        /// rotation is lhs.Rotation * rhs.Rotation. With identity rotations, lhs at (1,0,0) and rhs
        /// at (0,0,5) give (1,0,5).
        /// </summary>
        public static Transform operator* (Transform lhs, Transform rhs)
        {
            if (UseStaticTransformData)
            {
                // Converts both operands to matrices, multiplies them, and converts back through
                // the implicit Transform operator.
                agx.AffineMatrix4x4 m = lhs;
                m = m * (agx.AffineMatrix4x4)rhs;
                return m;
            }
            else
            {
                Vec3 p = lhs.Position * rhs.Rotation + rhs.Position;
                Quat q = lhs.Rotation * rhs.Rotation;
                return new Transform (p, q);
            }
        }

        /// <summary>
        /// Same arithmetic as the non-matrix branch of operator*, but it reads the raw _m values
        /// and writes into this instance's existing Vec3 and Quat. Evaluation functions on lhs and
        /// rhs are not run, so their stored fields must be current, as _OptimizedPresync leaves
        /// them.
        /// </summary>
        public void _OptimizedMult (Transform lhs, Transform rhs)
        {
            agx.Vec3 p = QuatMulVec3(lhs._position._m, rhs._rotation._m) + rhs._position._m;
            agx.Quat q = lhs._rotation._m * rhs._rotation._m;
            _position._OptimizedAssign (p);
            _rotation._OptimizedAssign (q);
        }

        /// <summary>
        /// Rotates lhs by rhs as v + w·t + q×t with t = 2(q×v), where q is the quaternion's vector
        /// part and ^ is the cross product. For the identity quaternion q is zero, so lhs comes
        /// back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        static agx.Vec3 QuatMulVec3 (agx.Vec3 lhs, agx.Quat rhs)
        {
            var qv = rhs.asVec3();
            var uv = 2 * (qv ^ lhs);
            return lhs + rhs.w * uv + (qv ^ uv);
        }

        /// <summary>
        /// Reads each property once so any evaluation function runs, then clears it so later
        /// raw-field reads use the stored value. The components are read through the conversion
        /// to the engine type, since _m is stale after plain component writes.
        /// </summary>
        public void _OptimizedPresync()
        {
            var r = Rotation;
            _rotationFn = null;
            r._OptimizedAssign (r);
            var p = Position;
            _positionFn = null;
            p._OptimizedAssign (p);
        }

        public Vec3 pointToWorld (Vec3 localPosition)
        {
            agx.AffineMatrix4x4 m = this;
            return m.preMult (localPosition);
        }

        /// <summary>
        /// Translation is zeroed, and postMult multiplies from the side opposite to preMult. For a
        /// rotation-only matrix that applies the transpose, which is the inverse rotation.
        /// </summary>
        public Vec3 vectorToLocal (Vec3 worldVector)
        {
            agx.AffineMatrix4x4 m = this;
            m.setTranslate (0, 0, 0);
            return (Vec3)m.postMult (worldVector);
        }

        /// <summary>
        /// Inverts the whole matrix, so both translation and rotation are undone.
        /// </summary>
        public Vec3 pointToLocal (Vec3 worldPosition)
        {
            agx.AffineMatrix4x4 m = this;
            return m.inverse().preMult(worldPosition);
        }

        /// <summary>
        /// rhs is dereferenced directly, so it must not be null.
        /// </summary>
        public bool Equals (Transform rhs)
        {
            return Position.Equals (rhs.Position) && Rotation.Equals (rhs.Rotation);
        }

        public override string ToString ()
        {
            return $"Transform({Position}, {(EulerAngles)Rotation})";
        }

        /// <summary>
        /// The parameterless constructor first sets a new position and an identity rotation; the
        /// initializer then replaces only the rotation with q.
        /// </summary>
        public static Transform TryFromToZXPair (Vec3 newZ, Vec3 newX)
        {
            var q = Quat.TryFromToZXPair (newZ, newX);
            return new Transform {Rotation = q};
        }
        /// <summary>
        /// Allocates without OnCreate, binds the instance to the type's default model value, and
        /// marks both attributes undefined, so they can still be assigned before _initialize runs.
        /// </summary>
        public static Transform _preConstructor() {
            Transform newObject = new Transform(Object.OnlyAllocate);
            newObject._ModelValue = (EntityValue) Transform.ModelType.DefaultValue;
            newObject._preInitialize();
            return newObject;
        }
        /// <summary>
        /// Order matters: pre-initialize, fill defaults for attributes still undefined, then fire
        /// OnInit.
        /// </summary>
        public static Transform _constructor() {
            Transform tmp = _preConstructor();
            tmp._initialize();
            tmp._TriggerOnInit();
            return tmp;
        }

        public void _defaultAllocator() {
            base._defaultAllocator();
            
        }
        /// <summary>
        /// Points both functions at throwing placeholders, so reading Position or Rotation before
        /// _initialize throws.
        /// </summary>
        public void _preInitialize() {
            base._preInitialize();
            _positionFn = _undefinedFn_position;
            _rotationFn = _undefinedFn_rotation;
            
        }
        /// <summary>
        /// Only attributes whose function is still the placeholder get a fresh default. One
        /// assigned since _preInitialize had its function cleared by the setter and keeps its
        /// value.
        /// </summary>
        public void _initialize() {
            if (_positionFn == _undefinedFn_position) {
                _positionFn = null;
                _position = _default_position(this, null);
            }
            if (_rotationFn == _undefinedFn_rotation) {
                _rotationFn = null;
                _rotation = _default_rotation(this, null);
            }
            base._initialize();
        }

        /// <summary>
        /// While fn runs, the function slot holds a sentinel, so a nested Position read does not
        /// call fn again. fn is put back afterwards rather than cleared, so every read evaluates it
        /// again.
        /// </summary>
        public Vec3 Position {
            get
            {
                if (_positionFn != null)
                {
                    var fn = _positionFn;
                    _positionFn = _circularEvaluationSentinel<Vec3>;
                    try {
                        _position = fn();
                    } catch (CircularEvaluationException e) {
                        var ex = (e.Value != null) ? e : null;
                        throw new CircularEvaluationException (_positionModel, ex);
                    } finally{
                        _positionFn = fn; // always restore even on error
                    }
                }
                return _position;
            }
            // Assigning drops any evaluation function, so the stored value is what later reads
            // return.
            set {
                _positionFn = null;
                _position = value;
                _triggerUpdateEvent(_ModelAttributes?.position);
            }
        }

        /// <summary>
        /// Marks position as unassigned; _positionIsUndefined and _initialize recognize it by
        /// reference.
        /// </summary>
        public static Vec3 _undefinedFn_position ()
        {
            throw new Exception ($"Scene.Transform.position is undefined");
        }
        /// <summary>
        /// Returns _val when given; for null it builds a new Vec3 through Vec3's two-stage
        /// construction, which is the path _initialize always takes.
        /// </summary>
        public static Vec3 _default_position (Transform _this, Vec3 _val) {
            if (_val == null) {
                _val = Brick.Math.Vec3._preConstructor();
                _val._initialize();
            }
            return _val;
        }

        /// <summary>
        /// Model element named position inside this object's model value, or null when there is no
        /// model value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _positionModel {
            get 
            {
                return _ModelValue?.LocateElement(Name.Unsafe("position"));
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _positionIsDefault {
            get 
            {
                var v = _positionModel;
                return v == null || v.IsDefault;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _positionIsUndefined => _positionFn == _undefinedFn_position;

        /// <summary>
        /// Uses the same evaluation, sentinel and rewrap scheme as Position, on the rotation
        /// fields.
        /// </summary>
        public Quat Rotation {
            get
            {
                if (_rotationFn != null)
                {
                    var fn = _rotationFn;
                    _rotationFn = _circularEvaluationSentinel<Quat>;
                    try {
                        _rotation = fn();
                    } catch (CircularEvaluationException e) {
                        var ex = (e.Value != null) ? e : null;
                        throw new CircularEvaluationException (_rotationModel, ex);
                    } finally{
                        _rotationFn = fn; // always restore even on error
                    }
                }
                return _rotation;
            }
            set {
                _rotationFn = null;
                _rotation = value;
                _triggerUpdateEvent(_ModelAttributes?.rotation);
            }
        }

        public static Quat _undefinedFn_rotation ()
        {
            throw new Exception ($"Scene.Transform.rotation is undefined");
        }
        /// <summary>
        /// Builds Quat's model default through Quat's own initializers, not the Quat.identity()
        /// that OnCreate uses.
        /// </summary>
        public static Quat _default_rotation (Transform _this, Quat _val) {
            if (_val == null) {
                _val = Brick.Math.Quat._preConstructor();
                _val._initialize();
            }
            return _val;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _rotationModel {
            get 
            {
                return _ModelValue?.LocateElement(Name.Unsafe("rotation"));
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _rotationIsDefault {
            get 
            {
                var v = _rotationModel;
                return v == null || v.IsDefault;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _rotationIsUndefined => _rotationFn == _undefinedFn_rotation;

        /// <summary>
        /// Runs at most once per instance, and initializes dynamic children before this object's
        /// OnInit.
        /// </summary>
        public override void _TriggerOnInit() {
            if (_initialized) return;
            _initialized = true;
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
    } // Transform
} // Brick.Scene
