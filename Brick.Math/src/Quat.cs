/*
 * Wraps an agx.Quat quaternion as a model object whose x, y, z and w components can each be a
 * plain value or a function that is re-evaluated on every read. Arithmetic, conversions and the
 * static rotate helpers all pass through _val or the implicit conversions. These read the four
 * properties, hand the numbers to agx.Quat, then wrap the agx result in a new Quat. The static
 * side registers the type with the module on first use: registerModel and ModelType lead to
 * _initModel, which declares the attributes, the reflection-found constructor hooks and the
 * script-visible methods. TryDoubleFromTo builds a rotation from two vector pairs using the
 * projection and signed-angle helpers in Utils.
 */
using static System.Math;
using System.Runtime.CompilerServices; 

namespace Brick.Math
{
    public partial class Quat : Object, IQuat, IObject, System.IEquatable<Quat>
    {

        /// <summary>
        /// Mirror of the four components in agx form. Only _syncVal and reads of _val refresh it,
        /// so it can lag behind X..W between those calls.
        /// </summary>
        public agx.Quat _m;

        /// <summary>
        /// Backing value for X. When _xFn is set, the X getter overwrites it with the function's
        /// result, so it also holds the last evaluated value. _y, _z and _w work the same way.
        /// </summary>
        private double _x;
        private double _y;
        private double _z;
        private double _w;

        /// <summary>
        /// Set by registerModel; ModelType returns it after making sure it is initialized.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;

        /// <summary>
        /// When non-null, each read of X calls this function and caches the result in _x; setting X
        /// clears it. During the call the field holds Object._circularEvaluationSentinel, so a read
        /// of X that re-enters from inside the function hits the sentinel instead of recursing. The
        /// function is restored in finally, and a CircularEvaluationException carrying a Value is
        /// rethrown wrapped with _xModel. _yFn, _zFn and _wFn do the same for Y, Z and W.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<double> _xFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<double> _yFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<double> _zFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<double> _wFn;

        /// <summary>
        /// The getter reads all four properties, so function-backed components are computed at this
        /// point; it stores them in _m and returns _m. The setter goes through the properties,
        /// which clears any component functions and fires update events, then copies the backing
        /// fields into _m.
        /// </summary>
        internal agx.Quat _val
        {
            get
            {
                _m.x = this.X;
                _m.y = this.Y;
                _m.z = this.Z;
                _m.w = this.W;

                return _m;
            }
            set
            {
                X = value.x;
                Y = value.y;
                Z = value.z;
                W = value.w;
                _syncVal();
            }

        }

        /// <summary>
        /// Every constructor that takes agx input assigns through _val, so the components end up as
        /// plain values and _m matches them.
        /// </summary>
        public Quat(agx.Quat v)
        {
            this._val = v;
        }

        /// <summary>
        /// The cast uses the implicit operator, which reads other's properties, so a
        /// function-backed source is copied as its current values.
        /// </summary>
        public Quat(Quat other)
        {
            this._val = new agx.Quat((agx.Quat)other);
        }

        public Quat(EulerAngles e)
        {
            this._val = new agx.Quat(e._val);
        }

        public Quat(Vec3 from, Vec3 to)
        {
            this._val = new agx.Quat((agx.Vec3)from, (agx.Vec3)to);
        }

        public Quat(double angle, Vec3 axis)
        {
            this._val = new agx.Quat(angle, (agx.Vec3)axis);
        }

        public Quat(double x, double y, double z, double w)
        {
            _val = new agx.Quat(x, y, z, w);
        }

        public Quat(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3)
        {
            this._val = new agx.Quat(angle1, (agx.Vec3)axis1, angle2, (agx.Vec3)axis2, angle3, (agx.Vec3)axis3);
        }

        /// <summary>
        /// Each static factory here calls agx.Quat and wraps the result in a new Quat through the
        /// implicit conversion.
        /// </summary>
        public static Quat identity()
        {
            return (Quat)agx.Quat.identity();
        }

        public static Quat rotate(double angle, double x, double y, double z)
        {
            return (Quat)agx.Quat.rotate(angle, x, y, z);
        }


        public static Quat rotate(double angle, Vec3 axis)
        {
            return (Quat)agx.Quat.rotate(angle, (agx.Vec3)axis);
        }

        public static Quat rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3)
        {
            return (Quat)agx.Quat.rotate(angle1, (agx.Vec3)axis1, angle2, (agx.Vec3)axis2, angle3, (agx.Vec3)axis3);
        }

        public static Quat rotate(Vec3 from, Vec3 to)
        {
            return (Quat)agx.Quat.rotate((agx.Vec3)from, (agx.Vec3)to);
        }

        /// <summary>
        /// Assigns through the properties, so each component drops its function and fires its own
        /// update event. Unlike Copy, it does not call _syncVal; _m is refreshed only on the next
        /// _val read.
        /// </summary>
        public new void set(double x, double y, double z, double w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;

        }

        public void set(Quat other)
        {
            Copy(other);
        }

        /// <summary>
        /// Same path as the four-value set: the agx fields go through the properties, and _m waits
        /// for the next _val read.
        /// </summary>
        public void set(agx.Quat agxOther)
        {
            X = agxOther.x;
            Y = agxOther.y;
            Z = agxOther.z;
            W = agxOther.w;
        }

        /// <summary>
        /// Every operator works on _val, so component functions are evaluated at that moment, and
        /// the result is a new Quat holding plain values.
        /// </summary>
        public static Quat operator +(Quat lhs, Quat rhs)
        {
            return (Quat)(lhs._val + rhs._val);
        }

        /// Negative operator that returns the negative of the specified rotation.
        public static Quat operator -(Quat lhs)
        {
            return (Quat)(-lhs._val);
        }

        /// Subtraction operator that returns the difference between two rotations as a rotation.
        public static Quat operator -(Quat lhs, Quat rhs)
        {
            return (Quat)(lhs._val - rhs._val);
        }

        public static Quat operator *(Quat lhs, Quat rhs)
        {
            return (Quat)(lhs._val * rhs._val);
        }

        public static Quat operator *(Quat lhs, double rhs)
        {
            return (Quat)(lhs._val * rhs);
        }

        public static Quat operator /(Quat lhs, Quat rhs)
        {
            return (Quat)(lhs._val / rhs._val);
        }

        public static Quat operator /(Quat lhs, double rhs)
        {
            return (Quat)(lhs._val / rhs);
        }
         
        /// <summary>
        /// Takes degrees, unlike the (angle, axis) constructor. For example, 90 becomes PI/2
        /// through Utils.ToRad before the agx constructor runs.
        /// </summary>
        public static Quat AngleAxis(double degrees, Vec3 axis)
        {
            return new Quat(Utils.ToRad(degrees), axis);
        }

        /// <summary>
        /// Same as the (from, to) constructor; _initModel exposes it to the model under this name.
        /// </summary>
        public static Quat FromTo(Vec3 from, Vec3 to)
        {
            return new Quat(from, to);
        }

        public static Vec3 operator *(Vec3 lhs, Quat rhs)
        {

            // Vector part of the quaternion. With t = 2(q × v), v + w·t + q × t is the standard
            // expansion of rotating v by a quaternion, and it is a pure rotation only for a unit
            // quaternion.
            Vec3 qVec = new Vec3(rhs.X, rhs.Y, rhs.Z);
            Vec3 t = 2.0 * (qVec ^ lhs);
            // Example: q = (0, 0, 0.7071, 0.7071), a quarter turn about Z, and v = (1, 0, 0). Then
            // q × v = (0, 0.7071, 0), t = (0, 1.4142, 0), w·t = (0, 1, 0) and q × t = (-1, 0, 0),
            // giving (0, 1, 0). The identity gives t = 0 and returns v unchanged.
            return lhs + rhs.W * t + (qVec ^ t);
        }

        public static Quat TryFromXYToNewPair(Vec3 newX, Vec3 newY)
        {
            // Primary pair is X to newX, secondary pair Y to newY.
            return TryDoubleFromTo(Vec3.X_Axis, newX, Vec3.Y_Axis, newY);
        }

        /// <summary>
        /// Builds the rotation from up to three turns. Each turn is applied to primary, secondary
        /// and crossAxis as it happens, so later angles are measured from the already rotated axes.
        /// The first one or two turns bring primary onto newPrimary. The last turns about the
        /// rotated primary to move secondary toward newSecondary. A turn about primary keeps
        /// secondary's angle to primary, so newSecondary is reached only when its angle to
        /// newPrimary matches.
        /// </summary>
        public static Quat TryDoubleFromTo(Vec3 primary, Vec3 newPrimary, Vec3 secondary, Vec3 newSecondary)
        {
            // Normal to the primary-secondary plane; it serves as the second turning axis.
            Vec3 crossAxis = primary ^ secondary;
            // The part of newPrimary off the secondary axis. It is zero when newPrimary is
            // parallel to secondary or is itself zero, and that case selects the branch below.
            Vec3 projectionOfSecondary = Utils.ProjectVec3ToNormalPlane(newPrimary, secondary);

            // Both start as identity through the parameterless constructor, so a skipped turn adds
            // nothing to the product.
            Quat rotPrepSecondary = new Quat();
            Quat rotPrepCross = new Quat();
          

            // The test is for exactly zero, so a newPrimary that is only nearly parallel to
            // secondary takes the else branch. Example: TryFromXYToNewPair with newX = (0, 1, 0)
            // has primary X and secondary Y. newX lies along Y, so this branch turns about Z by
            // the signed angle from X to (0, 1, 0), which is +PI/2.
            if (projectionOfSecondary.length() == 0)
            {
                Vec3 projectionToCrossAxis = Utils.ProjectVec3ToNormalPlane(newPrimary, crossAxis);
                // With newPrimary along secondary, one turn about crossAxis reaches it, and
                // rotPrepCross stays identity.
                rotPrepSecondary = new Quat(Utils.GetAngleBetweenVectors(primary, projectionToCrossAxis, crossAxis), crossAxis);

                primary *= rotPrepSecondary;
                secondary *= rotPrepSecondary;
                crossAxis *= rotPrepSecondary;
            }
            else
            {
                Vec3 projectionToPrimary = Utils.ProjectVec3ToNormalPlane(newPrimary, secondary);
                // First turn is about secondary. When primary is perpendicular to secondary, as
                // with the axis pairs used here, it makes primary point along newPrimary's
                // component off secondary.
                rotPrepSecondary = new Quat(Utils.GetAngleBetweenVectors(primary, projectionToPrimary, secondary), secondary);

                primary *= rotPrepSecondary;
                secondary *= rotPrepSecondary;
                crossAxis *= rotPrepSecondary;

                Vec3 projectionToNewCross = Utils.ProjectVec3ToNormalPlane(newPrimary, crossAxis);
                // Second turn is about the rotated crossAxis and closes the remaining tilt between
                // primary and newPrimary.
                rotPrepCross = new Quat(Utils.GetAngleBetweenVectors(primary, projectionToNewCross, crossAxis), crossAxis);

                primary *= rotPrepCross;
                secondary *= rotPrepCross;
                crossAxis *= rotPrepCross;
            }
            // Last turn is about the aligned primary. Its angle is taken between the full
            // secondary and newSecondary vectors, with primary giving the sign.
            Quat rotNewSecondary = new Quat(Utils.GetAngleBetweenVectors(secondary, newSecondary, primary), primary);

            // The factors are multiplied in the same order as the turns were applied to the axes.
            Quat combinedRotation = rotPrepSecondary * rotPrepCross * rotNewSecondary;

            Vec3 fromSecondary = secondary * rotNewSecondary;
            Vec3 fromPrimary = primary * rotNewSecondary;
            _ = fromPrimary.normal() * newPrimary.normal();
            double dotOfUnitSecondaries = fromSecondary.normal() * newSecondary.normal();
         
            if (dotOfUnitSecondaries < -1d)
            {
                dotOfUnitSecondaries = -1d;
            }
            if (dotOfUnitSecondaries > 1d)
            {
                dotOfUnitSecondaries = 1d;
            }
          
            return combinedRotation;
        }

        public static Quat TryFromToZXPair(Vec3 newZ, Vec3 newX)
        {
            // Primary pair is Z to newZ, secondary pair X to newX; _initModel exposes this variant
            // to the model.
            return TryDoubleFromTo(Vec3.Z_Axis, newZ, Vec3.X_Axis, newX);
        }

        /// <summary>
        /// Reads rhs through its properties, so rhs's functions are evaluated. It writes through
        /// this object's properties, which fires update events and drops this object's own
        /// functions.
        /// </summary>
        public void Copy(Quat rhs)
        {
            X = rhs.X;
            Y = rhs.Y;
            Z = rhs.Z;
            W = rhs.W;
            _syncVal();
        }

        // Region for Assigning Members
        private void _syncVal()
        {
            _m.x = _x;
            _m.y = _y;
            _m.z = _z;
            _m.w = _w;
        }
        /// <summary>
        /// Writes the backing fields directly, so no update events fire. Any component function
        /// stays set, so the next read of that property re-evaluates it and replaces the assigned
        /// value.
        /// </summary>
        public void _OptimizedAssign(agx.Quat rhs)
        {
            _x = rhs.x;
            _y = rhs.y;
            _z = rhs.z;
            _w= rhs.w;
            _syncVal();

        }

        /// <summary>
        /// The copy holds the current values as plain numbers; component functions are not carried
        /// over.
        /// </summary>
        public Quat Clone()
        {
            return new Quat(this);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator agx.Quat(Quat v)
        {
            // Builds a separate agx.Quat from the current property values rather than handing out
            // _m.
            return new agx.Quat(v.X, v.Y, v.Z, v.W);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator Quat(agx.Quat v)
        {
            return new Quat(v);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator Quat(EulerAngles e)
        {
            return new Quat(e);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Equals(Quat rhs)
        {
            // Compares component by component with tolerance 1e-9, so q and -q, which describe the
            // same rotation, compare unequal. Reading _val also evaluates any component functions
            // on both sides.
            if (_Fn.Equivalent(this._val.x, rhs._val.x, 1e-9))
            {
                if (_Fn.Equivalent(this._val.y, rhs._val.y, 1e-9))
                {
                    if (_Fn.Equivalent(this._val.z, rhs._val.z, 1e-9))
                    {
                        if (_Fn.Equivalent(this._val.w, rhs._val.w, 1e-9))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public double this[int index] { get => throw new System.Exception(); set => throw new System.Exception(); }

        /// <summary>
        /// Path under which registerModel registers this type.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Math.Quat"));

        /// <summary>
        /// Holds the four Attribute objects created in _initModel; the property setters pass them
        /// to _triggerUpdateEvent.
        /// </summary>
        public class ModelAttributes
        {
            public Attribute x;

            public Attribute y;

            public Attribute z;

            public Attribute w;

        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

        /// <summary>
        /// Allocation-only constructor used by _preConstructor. It skips OnCreate, leaving
        /// _preInitialize to set the fields.
        /// </summary>
        public Quat(Object._OnlyAllocate a) : base(a)
        {
        }

        /// <summary>
        /// Public construction starts at identity through OnCreate and the _val setter.
        /// </summary>
        public Quat() : base()
        {
            OnCreate();
        }

        private void OnCreate()
        {
            _val = agx.Quat.identity();
        }


        public new object this[string name]
        { 
            get => base[name];
            set => base[name] = value;
        }
        


        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType { get => ModelType; }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { get => ModelPath; }

        /// <summary>
        /// Creates through the registered model type. Because of the as cast, the result is null if
        /// CreateInstance returns something that is not a Quat.
        /// </summary>
        public static Quat Create() { return ModelType.CreateInstance() as Quat; }

        /// <summary>
        /// Guards registerModel so the type is registered with the module only once.
        /// </summary>
        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before RegisterCompiledType runs, so a nested call during registration
        /// returns at once.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Quat", "Quat", typeof(Quat), ModelPath, _initModel); }

        /// <summary>
        /// Registers on first use, then runs _initModel if the type is still Uninitialized.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Type ModelType { get { registerModel(); if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType); return _modelType; } }

        /// <summary>
        /// LoadState is set to Loading first. ModelType calls _initModel only while the state is
        /// Uninitialized, so the ModelType reads further down do not re-enter this method.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            // All four hooks are found by name through reflection, so renaming _constructor,
            // _preConstructor, _preInitialize or _initialize unhooks them. The first two are
            // static methods and the last two are instance methods.
            t.CompiledConstructor = typeof(Quat).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledPreConstructor = typeof(Quat).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledPreInitializer = typeof(Quat).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledInitializer = typeof(Quat).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.IsArrayPrimitive = true;
            // Default values are produced by _constructor, the same method the compiled
            // constructor hook points to.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;

            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            t.AddTransformer(EulerAngles.ModelType);

            // Below, x, y and z default to 0 and w defaults to 1, the identity quaternion,
            // matching _preInitialize.
            var x = new Attribute();
            x.Name = Name.Unsafe("x");
            x.Type = _Real.ModelType;
            _ModelAttributes.x = x;
            x.Value = _Real.ModelType.CreateValue();
            x.Value.Val = 0;
            x.Value.Name = Name.Unsafe("x");
            t.AddAttribute(x);

            var y = new Attribute();
            y.Name = Name.Unsafe("y");
            y.Type = _Real.ModelType;
            _ModelAttributes.y = y;
            y.Value = _Real.ModelType.CreateValue();
            y.Value.Val = 0;
            y.Value.Name = Name.Unsafe("y");
            t.AddAttribute(y);

            var z = new Attribute();
            z.Name = Name.Unsafe("z");
            z.Type = _Real.ModelType;
            _ModelAttributes.z = z;
            z.Value = _Real.ModelType.CreateValue();
            z.Value.Val = 0;
            z.Value.Name = Name.Unsafe("z");
            t.AddAttribute(z);

            var w = new Attribute();
            w.Name = Name.Unsafe("w");
            w.Type = _Real.ModelType;
            _ModelAttributes.w = w;
            w.Value = _Real.ModelType.CreateValue();
            w.Value.Val = 1;
            w.Value.Name = Name.Unsafe("w");
            t.AddAttribute(w);

            // AngleAxis and FromTo are declared as static model methods with the same names and
            // parameters as the C# methods; TryFromToZXPair follows the same pattern.
            var angleAxisMethod = new Method(Name.Unsafe("AngleAxis"));
            angleAxisMethod.Doc = "Create using angle in degrees rotated around axis";
            angleAxisMethod.IsStatic = true;
            angleAxisMethod.AddParameter(new Parameter(Name.Unsafe("degrees"), _Real.ModelType));
            angleAxisMethod.AddParameter(new Parameter(Name.Unsafe("axis"), Vec3.ModelType));
            angleAxisMethod.ReturnType = ModelType;
            angleAxisMethod.handleOperatorMethod();
            t.AddMethod(angleAxisMethod);

            var fromToMethod = new Method(Name.Unsafe("FromTo"));
            fromToMethod.Doc = "Create by defining a rotation from one vec3 to another vec3";
            fromToMethod.IsStatic = true;
            fromToMethod.AddParameter(new Parameter(Name.Unsafe("from"), Vec3.ModelType));
            fromToMethod.AddParameter(new Parameter(Name.Unsafe("to"), Vec3.ModelType));
            fromToMethod.ReturnType = Quat.ModelType;
            fromToMethod.handleOperatorMethod();
            t.AddMethod(fromToMethod);

            var tryFromToZXPair = new Method(Name.Unsafe("TryFromToZXPair"));
            tryFromToZXPair.Doc = "The reason this function exist is for helping the user to define the full rotation of a Transform using two vector pairs. We try to find a transform that primarily makes Z point to newZ and secondarily X point to newX. It is NOT equivalent to doing two FromTo rotations,\n   FromTo(Z, newZ)\n   FromTo(X, newX)\n  since we are keeping the newZ axis fixed while trying to do rotate the X to newX. It is far from certain that the wanted rotation of the newX is possible to put through.";
            tryFromToZXPair.IsStatic = true;
            tryFromToZXPair.AddParameter(new Parameter(Name.Unsafe("newZ"), Vec3.ModelType));
            tryFromToZXPair.AddParameter(new Parameter(Name.Unsafe("newX"), Vec3.ModelType));
            tryFromToZXPair.ReturnType = Quat.ModelType;
            tryFromToZXPair.handleOperatorMethod();
            t.AddMethod(tryFromToZXPair);

            // The type is marked Loaded only after every attribute and method has been added.
            t.LoadState = LoadState.Loaded;
        }

        // Property x Path:Math.Quat
        public double X { get { if (_xFn != null) { var _xFn_ = _xFn; _xFn = Object._circularEvaluationSentinel<double>; try { _x = _xFn_(); } catch (CircularEvaluationException ex) when (ex.Value != null) { throw new CircularEvaluationException(_xModel, ex); } finally { _xFn = _xFn_; } } return _x; } set { _xFn = null; _x = value; _triggerUpdateEvent(_ModelAttributes?.x); } }
        /// <summary>
        /// Element named x in this object's model value, or null when there is no model value. It
        /// labels circular-evaluation errors from the X getter.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _xModel { get { return _ModelValue?.LocateElement(Name.Unsafe("x")); } }

        /// <summary>
        /// True when there is no model element, and also when the element reports itself as
        /// default.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _xIsDefault { get { return _xModel == null || _xModel.IsDefault; } }
        /// <summary>
        /// Delegate equality with _undefinedFn_x, so this is true only while that throwing getter
        /// is installed as _xFn.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _xIsUndefined { get { return _xFn == _undefinedFn_x; } }

        // Property y Path:Math.Quat
        public double Y { get { if (_yFn != null) { var _yFn_ = _yFn; _yFn = Object._circularEvaluationSentinel<double>; try { _y = _yFn_(); } catch (CircularEvaluationException ex) when (ex.Value != null) { throw new CircularEvaluationException(_yModel, ex); } finally { _yFn = _yFn_; } } return _y; } set { _yFn = null; _y = value; _triggerUpdateEvent(_ModelAttributes?.y); } }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _yModel { get { return _ModelValue?.LocateElement(Name.Unsafe("y")); } }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _yIsDefault { get { return _yModel == null || _yModel.IsDefault; } }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _yIsUndefined { get { return _yFn == _undefinedFn_y; } }

        // Property z Path:Math.Quat
        public double Z { get { if (_zFn != null) { var _zFn_ = _zFn; _zFn = Object._circularEvaluationSentinel<double>; try { _z = _zFn_(); } catch (CircularEvaluationException ex) when (ex.Value != null) { throw new CircularEvaluationException(_zModel, ex); } finally { _zFn = _zFn_; } } return _z; } set { _zFn = null; _z = value; _triggerUpdateEvent(_ModelAttributes?.z); } }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _zModel { get { return _ModelValue?.LocateElement(Name.Unsafe("z")); } }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _zIsDefault { get { return _zModel == null || _zModel.IsDefault; } }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _zIsUndefined { get { return _zFn == _undefinedFn_z; } }

        // Property w Path:Math.Quat
        public double W { get { if (_wFn != null) { var _wFn_ = _wFn; _wFn = Object._circularEvaluationSentinel<double>; try { _w = _wFn_(); } catch (CircularEvaluationException ex) when (ex.Value != null) { throw new CircularEvaluationException(_wModel, ex); } finally { _wFn = _wFn_; } } return _w; } set { _wFn = null; _w = value; _triggerUpdateEvent(_ModelAttributes?.w); } }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _wModel { get { return _ModelValue?.LocateElement(Name.Unsafe("w")); } }


        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _wIsDefault { get { return _wModel == null || _wModel.IsDefault; } }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _wIsUndefined { get { return _wFn == _undefinedFn_w; } }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override string ToString()
        {
            // Reads the properties, so component functions are evaluated.
            return $"Quat({X}, {Y}, {Z}, {W})";
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override bool Equals(object rhs)
        {
            // Non-Quat arguments fall back to the base comparison.
            if (!(rhs is Quat s))
                return base.Equals(rhs);
            return Equals(s);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static Quat _preConstructor()
        {
            // Two-step creation: allocate without OnCreate, bind the type's default model value,
            // then reset the fields. _constructor adds _initialize and the OnInit trigger on top.
            var o = new Quat(Object.OnlyAllocate);

            o._ModelValue = (EntityValue)ModelType.DefaultValue;
            o._preInitialize();
            return o;
        }
        public static Quat _constructor()
        {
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
            // Writes the backing fields directly, so no update events fire and _m is not touched.
            // The values give the identity (0, 0, 0, 1) with no component functions.
            _x = default;
            _xFn = default;
            _y = default;
            _yFn = default;
            _z = default;
            _zFn = default;
            _w = 1;
            _wFn = default;
        }

        public void _initialize()
        {
        }

        // Undefined Getter x
        public static double _undefinedFn_x()
        {
            // Installing this as _xFn marks x undefined: any read of X then throws, and
            // _xIsUndefined detects it by delegate equality.
            throw new System.Exception("Math.Quat.x is undefined");
        }

        // Undefined Getter y
        public static double _undefinedFn_y()
        {
            throw new System.Exception("Math.Quat.y is undefined");
        }

        // Undefined Getter z
        public static double _undefinedFn_z()
        {
            throw new System.Exception("Math.Quat.z is undefined");
        }

        // Undefined Getter w
        public static double _undefinedFn_w()
        {
            throw new System.Exception("Math.Quat.w is undefined");
        }

        public override void _TriggerOnInit()
        {
        }
    }
}
