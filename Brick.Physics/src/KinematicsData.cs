/*
 * Defines an entity holding a dimension count and linear and angular velocity vectors, plus two
 * nested variants that fix the dimension at 1 or 3 and default both velocities to zero. Each
 * attribute is a plain field paired with an optional function: reads call the function when one is
 * present, and writes replace it with a fixed value and raise an update event. _constructor builds
 * an instance in a fixed order: allocate, attach the type's default model value, mark attributes
 * undefined or fixed in _preInitialize, fill remaining defaults in _initialize, then run OnInit,
 * which snapshots the velocities for ResetInitialState. Type metadata is registered and loaded
 * once, lazily, through ModelType.
 */
using System;
using System.Linq.Expressions;
using Brick;
using Brick.Geometry;
using Brick.Math;
using Brick.Scene;

namespace Brick.Physics
{

public partial class KinematicsData : Object, IKinematicsData
{
    #region Fields
    /// <summary>
    /// Backing value for Dimension. It is returned as-is only while _dimensionFn is null; otherwise
    /// every read overwrites it with the function's result.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public long _dimension;
    /// <summary>
    /// Lazy source for Dimension. Null means the field holds the value. _undefinedFn_dimension
    /// means no value was given, so a read throws. Any other function is called on every read.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<long> _dimensionFn;
    /// <summary>
    /// Backing value for LinearVelocity, under the same rule as _dimension.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Math.Vec3 _linearVelocity;
    /// <summary>
    /// Lazy source for LinearVelocity, with the same null, undefined-marker and function cases as
    /// _dimensionFn.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<Brick.Math.Vec3> _linearVelocityFn;
    /// <summary>
    /// Backing value for AngularVelocity, under the same rule as _dimension.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Math.Vec3 _angularVelocity;
    /// <summary>
    /// Lazy source for AngularVelocity, with the same three cases as _dimensionFn.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<Brick.Math.Vec3> _angularVelocityFn;
    #endregion

    #region Initial State
    /// <summary>
    /// Called from _TriggerOnInit, whose _initialized flag limits it to one run per instance.
    /// _constructor calls it after _initialize, so the nested types' zero-vector functions are
    /// already installed when the velocities are read here.
    /// </summary>
    public override void OnInit()
    {
        base.OnInit();
        // The velocities are read through the properties, so any pending lazy function is
        // evaluated here once; a velocity that is still undefined keeps its zero snapshot.
        // Cloning keeps the snapshot apart from later changes made through the live vectors.
        if(!_angularVelocityIsUndefined)
            _initialAngularVelocity = AngularVelocity.Clone();
        if(!_linearVelocityIsUndefined)
            _initialLinearVelocity = LinearVelocity.Clone();
    }

    /// <summary>
    /// Replaces both snapshots with the vectors as passed, without the Clone that OnInit applies.
    /// Dimension has no snapshot and is not affected.
    /// </summary>
    public void SetInitialState(Brick.Math.Vec3 linearVelocity, Brick.Math.Vec3 angularVelocity)
    {
        _initialLinearVelocity = linearVelocity;
        _initialAngularVelocity = angularVelocity;
    }

    /// <summary>
    /// Writes clones of the snapshots back through the property setters. Each velocity therefore
    /// loses any lazy function, an update event is raised for angular and then linear velocity, and
    /// later edits to the live vectors leave the snapshots unchanged. Dimension is not reset.
    /// </summary>
    public void ResetInitialState()
    {
        AngularVelocity = _initialAngularVelocity.Clone();
        LinearVelocity = _initialLinearVelocity.Clone();
    }

    /// <summary>
    /// Both snapshots start at zero. A plain KinematicsData keeps its velocities undefined through
    /// construction, so ResetInitialState writes these zeros unless SetInitialState replaces them.
    /// </summary>
    private Brick.Math.Vec3 _initialLinearVelocity = new Brick.Math.Vec3(0, 0, 0);
    private Brick.Math.Vec3 _initialAngularVelocity = new Brick.Math.Vec3(0, 0, 0);
    #endregion

    #region Model

    /// <summary>
    /// Guards registerModel so that this class is registered with the module at most once. The flag
    /// is set before RegisterCompiledType is called.
    /// </summary>
    private static bool _isRegistered = false;
    /// <summary>
    /// Registers this class under ModelPath, with _initModel as its loader, and caches the returned
    /// Type in _modelType for ModelType.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("KinematicsData", "KinematicsData", typeof(KinematicsData), ModelPath, _initModel); }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static Type ModelType
    {
        get
        {
            // Registration has to come first because _modelType stays null until registerModel
            // runs. A type still Uninitialized is then loaded here; any other load state is
            // returned as it stands. As a result, Create and _preConstructor always see a
            // registered type.
            registerModel();
            if(_modelType.LoadState == LoadState.Uninitialized)
                _initModel((EntityType)_modelType);
            return _modelType;
        }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType = null;
    /// <summary>
    /// Marks the registered type Loading and binds the four construction steps by method name
    /// through reflection. It makes _constructor the producer of the default value and declares the
    /// three attributes. Each Attribute is also kept in _ModelAttributes so the property setters
    /// can name it in update events. If any of the four methods is renamed without updating these
    /// strings, the lookups return null.
    /// </summary>
    private static void _initModel(EntityType t)
    {
    t.lDebug("Register compiled model");
    t.LoadState = LoadState.Loading;
    t.Doc = @"";
            #pragma warning disable 0219
    t.CompiledConstructor = typeof(KinematicsData).GetMethod("_constructor");
    t.CompiledPreConstructor = typeof(KinematicsData).GetMethod("_preConstructor");
    t.CompiledPreInitializer = typeof(KinematicsData).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    t.CompiledInitializer = typeof(KinematicsData).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    t.DefaultValue.ValFn = new System.Func<object>(_constructor);
    t.DefaultValue.Scope = t.Scope;
    // The LINQ call is built from the MethodInfo bound above, so this assignment must follow the
    // one to CompiledConstructor.
    t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            var dimensionAttribute = new Attribute();
            // These attribute names must match the names that the _…Model properties pass to
            // LocateElement.
            dimensionAttribute.Name = Name.Unsafe("dimension");
            dimensionAttribute.Type = _Int.ModelType;
            _ModelAttributes.dimension = dimensionAttribute;
            t.AddAttribute(dimensionAttribute);
            var linearVelocityAttribute = new Attribute();
            linearVelocityAttribute.Name = Name.Unsafe("linearVelocity");
            linearVelocityAttribute.Type = Brick.Math.Vec3.ModelType;
            _ModelAttributes.linearVelocity = linearVelocityAttribute;
            t.AddAttribute(linearVelocityAttribute);
            var angularVelocityAttribute = new Attribute();
            angularVelocityAttribute.Name = Name.Unsafe("angularVelocity");
            angularVelocityAttribute.Type = Brick.Math.Vec3.ModelType;
            _ModelAttributes.angularVelocity = angularVelocityAttribute;
            t.AddAttribute(angularVelocityAttribute);
            #pragma warning restore 0219
    // Set last, so the type reports Loaded only after every attribute has been added.
    t.LoadState = LoadState.Loaded;
    }
    
    /// <summary>
    /// Goes through the model type instead of new, so registration and loading happen first. The as
    /// cast yields null if CreateInstance returns something that is not a KinematicsData.
    /// </summary>
    new public static KinematicsData Create() => ModelType.CreateInstance() as KinematicsData;
    /// <summary>
    /// Allocation-only constructor used by _preConstructor. It sets up no attributes;
    /// _preInitialize supplies that next.
    /// </summary>
    public KinematicsData(_OnlyAllocate a) : base(a) { }
    public KinematicsData() : base()
    {
    }
    /// <summary>
    /// Name-based access, forwarded unchanged to the base object's indexer.
    /// </summary>
    public object this[string name]
    {
        get { return base[name]; }
        set { base[name] = value; }
    }
    #endregion

    #region Attributes
    

    #region dimension

    public long    Dimension
    {
        // While the function runs, _dimensionFn is swapped for the circular-evaluation sentinel,
        // so a read of Dimension from inside that function calls the sentinel instead of recursing
        // into fn. The finally block restores the real function whether evaluation succeeds or
        // fails, so each later read evaluates it again. A circular failure is rethrown tagged with
        // this attribute's model value, and the caught exception is kept as its inner only when it
        // carried no value. The plain Exception from _undefinedFn_dimension is not caught and
        // passes through.
        get
        {
            if(_dimensionFn == null) 
                return _dimension;
            var fn = _dimensionFn;
            _dimensionFn = _circularEvaluationSentinel<long>;
            try { _dimension = fn(); }
            catch (CircularEvaluationException e)
            {
                var b = e.Value == null ? e : null;
                throw new CircularEvaluationException(_dimensionModel, b);
            }
            finally { _dimensionFn = fn; }
            return _dimension;
        }
        // Assigning drops any function, including the undefined marker, so the attribute counts as
        // defined from then on. The event names the attribute held in
        // KinematicsData._ModelAttributes, or passes null if that holder is null.
        set { _dimensionFn = null; _dimension = value; _triggerUpdateEvent(_ModelAttributes?.dimension); }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _dimensionModel => _ModelValue?.LocateElement(Name.Unsafe("dimension"));
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _dimensionIsDefault => _dimensionModel == null || _dimensionModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _dimensionIsUndefined => _dimensionFn == _undefinedFn_dimension;
    #endregion

    

    #region linearVelocity

    public Brick.Math.Vec3    LinearVelocity
    {
        get
        {
            // Uses the same sentinel scheme as Dimension's getter. With the nested types' zero
            // default, each read calls the function again and returns a newly built Vec3. Changes
            // made to a returned vector therefore do not carry over to the next read until a value
            // is assigned through the setter.
            if(_linearVelocityFn == null) 
                return _linearVelocity;
            var fn = _linearVelocityFn;
            _linearVelocityFn = _circularEvaluationSentinel<Brick.Math.Vec3>;
            try { _linearVelocity = fn(); }
            catch (CircularEvaluationException e)
            {
                var b = e.Value == null ? e : null;
                throw new CircularEvaluationException(_linearVelocityModel, b);
            }
            finally { _linearVelocityFn = fn; }
            return _linearVelocity;
        }
        // As with Dimension, assigning removes the function and raises the update event for
        // linearVelocity.
        set { _linearVelocityFn = null; _linearVelocity = value; _triggerUpdateEvent(_ModelAttributes?.linearVelocity); }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _linearVelocityModel => _ModelValue?.LocateElement(Name.Unsafe("linearVelocity"));
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _linearVelocityIsDefault => _linearVelocityModel == null || _linearVelocityModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _linearVelocityIsUndefined => _linearVelocityFn == _undefinedFn_linearVelocity;
    #endregion

    

    #region angularVelocity

    public Brick.Math.Vec3    AngularVelocity
    {
        get
        {
            // Uses the same sentinel scheme as Dimension's getter. Under the nested types'
            // default, every read builds a new zero vector until a value is assigned.
            if(_angularVelocityFn == null) 
                return _angularVelocity;
            var fn = _angularVelocityFn;
            _angularVelocityFn = _circularEvaluationSentinel<Brick.Math.Vec3>;
            try { _angularVelocity = fn(); }
            catch (CircularEvaluationException e)
            {
                var b = e.Value == null ? e : null;
                throw new CircularEvaluationException(_angularVelocityModel, b);
            }
            finally { _angularVelocityFn = fn; }
            return _angularVelocity;
        }
        // Assigning removes the function and raises the update event for angularVelocity.
        set { _angularVelocityFn = null; _angularVelocity = value; _triggerUpdateEvent(_ModelAttributes?.angularVelocity); }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _angularVelocityModel => _ModelValue?.LocateElement(Name.Unsafe("angularVelocity"));
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _angularVelocityIsDefault => _angularVelocityModel == null || _angularVelocityModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _angularVelocityIsUndefined => _angularVelocityFn == _undefinedFn_angularVelocity;
    #endregion

    #endregion

    #region ModelAttributes
    /// <summary>
    /// Holds the Attribute descriptors created by _initModel. There is one static holder per class,
    /// and the property setters read it when they raise update events.
    /// </summary>
    new public class ModelAttributes
    {

        public Attribute dimension;
        public Attribute linearVelocity;
        public Attribute angularVelocity;
        public ModelAttributes() { }
    }
    /// <summary>
    /// Filled only by KinematicsData._initModel, so its fields stay null until ModelType has
    /// loaded; until then, setters pass null to _triggerUpdateEvent.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    new public static ModelAttributes _ModelAttributes = new ModelAttributes();
    #endregion

    #region TypePath
    /// <summary>
    /// The path under which registerModel registers this type. The nested types register under
    /// paths that extend it.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.KinematicsData"));
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;
    #endregion
    #region Constructors

    #region PreConstructor
    /// <summary>
    /// Builds an instance without defaults. It allocates without setup, attaches the type's default
    /// model value for the _…Model lookups, and marks every attribute undefined. Reading ModelType
    /// here forces registration and loading. Callers that need defaults must follow with
    /// _initialize, as _constructor does.
    /// </summary>
    new public static KinematicsData _preConstructor()
        {
            var self = new KinematicsData(Brick.Object.OnlyAllocate);
            self._ModelValue = (EntityValue)ModelType.DefaultValue;
            self._preInitialize();
            return self;
        }
    #endregion

    #region Constructor
    /// <summary>
    /// Runs the full construction order: _preConstructor, then _initialize, then _TriggerOnInit.
    /// OnInit's velocity snapshots rely on _initialize having run first. _initModel also binds this
    /// method as the type's default-value producer.
    /// </summary>
    new public static KinematicsData _constructor()
    {
        var self = _preConstructor();
        self._initialize();
        self._TriggerOnInit();
        return self;
    }
    #endregion
    
    #endregion

    #region Allocator
    /// <summary>
    /// Only defers to the base allocator and adds nothing of its own.
    /// </summary>
    new public void _defaultAllocator()
    {
        base._defaultAllocator();
    }
    #endregion

    #region PreInitilizer
    /// <summary>
    /// Installs the undefined marker for all three attributes. Reading any of them before a value
    /// or default is supplied throws the matching _undefinedFn exception.
    /// </summary>
    public void _preInitialize()
    {
        base._preInitialize();
        this._dimensionFn = _undefinedFn_dimension;
        this._linearVelocityFn = _undefinedFn_linearVelocity;
        this._angularVelocityFn = _undefinedFn_angularVelocity;
    }
    #endregion

    #region Initilizer
    /// <summary>
    /// Adds no defaults, so a plain KinematicsData leaves all three attributes undefined after
    /// _constructor.
    /// </summary>
    new public void _initialize()
    {
        base._initialize();
    }
    #endregion

    #region Undefined Functions
    /// <summary>
    /// Each marker throws a plain Exception naming the attribute's model path. They are compared by
    /// delegate equality in the _…IsUndefined checks and in the nested _initialize methods.
    /// </summary>
    public static long _undefinedFn_dimension() { throw new Exception("Physics.KinematicsData.dimension is undefined"); }
    public static Brick.Math.Vec3 _undefinedFn_linearVelocity() { throw new Exception("Physics.KinematicsData.linearVelocity is undefined"); }
    public static Brick.Math.Vec3 _undefinedFn_angularVelocity() { throw new Exception("Physics.KinematicsData.angularVelocity is undefined"); }
    #endregion
    #region initializeChildren
    /// <summary>
    /// The _initialized flag makes this run once per instance. Dynamic children get their OnInit
    /// before this object's own OnInit runs.
    /// </summary>
    public override void _TriggerOnInit()
    {
        if(_initialized)
            return;
        _initialized = true;
        _TriggerDynamicChildrenOnInit();
        OnInit();
    }


        #region Calculated Objects
    #endregion
            #endregion

        
    #region TFunctions

    /// <summary>
    /// Variant with dimension fixed at 1 and both velocities defaulting to zero. It repeats the
    /// base registration and construction pattern under its own model path.
    /// </summary>
    public class Kinematics1D : KinematicsData, KinematicsData.IKinematics1D
    {
        #region Model

        private static bool _isRegistered = false;
        /// <summary>
        /// Registers as Kinematics1D within the KinematicsData group, with isDefault: false, loaded
        /// by its own _initModel.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("KinematicsData", "Kinematics1D", typeof(Kinematics1D), ModelPath, _initModel, isDefault: false); }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        new public static Type ModelType
        {
            get
            {
                registerModel();
                if(_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType = null;
        /// <summary>
        /// Works like the base loader, with two differences. It sets the base model type as Origin,
        /// which makes KinematicsData register and load first. Instead of declaring attributes, it
        /// stores defaults on the inherited ones: the integer 1 for dimension and parsed
        /// Vec3(0,0,0) expressions for both velocities, each carrying its Declaration text and
        /// bound to itself.
        /// </summary>
        private static void _initModel(EntityType t)
        {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = @"";
        t.Origin = (EntityType)KinematicsData.ModelType;
                #pragma warning disable 0219
        t.CompiledConstructor = typeof(KinematicsData.Kinematics1D).GetMethod("_constructor");
        t.CompiledPreConstructor = typeof(KinematicsData.Kinematics1D).GetMethod("_preConstructor");
        t.CompiledPreInitializer = typeof(KinematicsData.Kinematics1D).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(KinematicsData.Kinematics1D).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        t.DefaultValue.ValFn = new System.Func<object>(_constructor);
        t.DefaultValue.Scope = t.Scope;
        // Reads the base type's default value through the Origin assigned above, so this line must
        // stay after that assignment.
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            var dimensionValue1 = _Int.ModelType.CreateValue();
            dimensionValue1.Val = 1;
            dimensionValue1.Name = Name.Unsafe("dimension");
            // The instance fields get the same defaults separately, in _preInitialize and
            // _initialize, so a change here needs the matching change there.
            t.DefaultValue.Set(Name.Unsafe("dimension"), dimensionValue1);
            Value linearVelocityValue2 = ExpressionValue.Parse(Brick.Math.Vec3.ModelType, "Vec3(0,0,0)", t);
            linearVelocityValue2.Declaration = "Vec3(0,0,0)";
            ((ExpressionValue)linearVelocityValue2).Binding = linearVelocityValue2;
            linearVelocityValue2.Name = Name.Unsafe("linearVelocity");
            t.DefaultValue.Set(Name.Unsafe("linearVelocity"), linearVelocityValue2);
            Value angularVelocityValue2 = ExpressionValue.Parse(Brick.Math.Vec3.ModelType, "Vec3(0,0,0)", t);
            angularVelocityValue2.Declaration = "Vec3(0,0,0)";
            ((ExpressionValue)angularVelocityValue2).Binding = angularVelocityValue2;
            angularVelocityValue2.Name = Name.Unsafe("angularVelocity");
            t.DefaultValue.Set(Name.Unsafe("angularVelocity"), angularVelocityValue2);
                    #pragma warning restore 0219
        t.LoadState = LoadState.Loaded;
        }
        
        /// <summary>
        /// Creates the instance through the Kinematics1D model type. The as cast yields null for
        /// any other result.
        /// </summary>
        new public static KinematicsData.Kinematics1D Create() => ModelType.CreateInstance() as KinematicsData.Kinematics1D;
        public Kinematics1D(_OnlyAllocate a) : base(a) { }
        public Kinematics1D() : base()
        {
        }
        new public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }
        #endregion

        #region ModelAttributes
        /// <summary>
        /// Declares no attributes of its own. The property setters, defined in KinematicsData, keep
        /// reading KinematicsData._ModelAttributes for instances of this type.
        /// </summary>
        new public class ModelAttributes : KinematicsData.ModelAttributes { }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
        new public static Kinematics1D.ModelAttributes _ModelAttributes = new Kinematics1D.ModelAttributes();
        #endregion

        #region TypePath
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        new public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.KinematicsData.Kinematics1D"));
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        #endregion
        #region Constructors

        #region PreConstructor
        /// <summary>
        /// Allocates a Kinematics1D and attaches the Kinematics1D default model value, so the
        /// _…Model lookups see the defaults set in its _initModel.
        /// </summary>
        new public static KinematicsData.Kinematics1D _preConstructor()
            {
                var self = new KinematicsData.Kinematics1D(Brick.Object.OnlyAllocate);
                self._ModelValue = (EntityValue)ModelType.DefaultValue;
                self._preInitialize();
                return self;
            }
        #endregion

        #region Constructor
        /// <summary>
        /// Same order as the base _constructor: pre-construct, then initialize, then run OnInit.
        /// </summary>
        new public static KinematicsData.Kinematics1D _constructor()
        {
            var self = _preConstructor();
            self._initialize();
            self._TriggerOnInit();
            return self;
        }
        #endregion
        
        #endregion

        #region Allocator
        new public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        #endregion

        #region PreInitilizer
        /// <summary>
        /// The base step runs first and marks everything undefined. Dimension is then fixed at 1 by
        /// storing the value and clearing its function, so reading it needs no evaluation. The
        /// velocity markers are set again here and are replaced only in _initialize.
        /// </summary>
        new public void _preInitialize()
        {
            base._preInitialize();
            _dimension = 1;
            this._dimensionFn = null;
            this._linearVelocityFn = _undefinedFn_linearVelocity;
            this._angularVelocityFn = _undefinedFn_angularVelocity;
        }
        #endregion

        #region Initilizer
        /// <summary>
        /// Replaces each velocity function only while it is still the undefined marker, so a value
        /// or function assigned between _preConstructor and this call is kept. The default function
        /// builds a fresh zero vector each time it runs. The base _initialize runs afterwards.
        /// </summary>
        new public void _initialize()
        {
            if(this._linearVelocityFn == _undefinedFn_linearVelocity)
            {
                this._linearVelocityFn = ()=> { return new Brick.Math.Vec3(0, 0, 0); };
            }
            if(this._angularVelocityFn == _undefinedFn_angularVelocity)
            {
                this._angularVelocityFn = ()=> { return new Brick.Math.Vec3(0, 0, 0); };
            }
            base._initialize();
        }
        #endregion

        #region initializeChildren
        /// <summary>
        /// Same one-time guard as the base type: children first, then OnInit.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if(_initialized)
                return;
            _initialized = true;
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
        #endregion

    }
    
    /// <summary>
    /// Same as Kinematics1D except that dimension is fixed at 3, both in the model default and in
    /// _preInitialize.
    /// </summary>
    public class Kinematics3D : KinematicsData, KinematicsData.IKinematics3D
    {
        #region Model

        private static bool _isRegistered = false;
        /// <summary>
        /// Registers as Kinematics3D within the KinematicsData group, with isDefault: false.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("KinematicsData", "Kinematics3D", typeof(Kinematics3D), ModelPath, _initModel, isDefault: false); }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        new public static Type ModelType
        {
            get
            {
                registerModel();
                if(_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType = null;
        /// <summary>
        /// Mirrors the Kinematics1D loader, with 3 as the dimension default and the base type as
        /// Origin.
        /// </summary>
        private static void _initModel(EntityType t)
        {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = @"";
        t.Origin = (EntityType)KinematicsData.ModelType;
                #pragma warning disable 0219
        t.CompiledConstructor = typeof(KinematicsData.Kinematics3D).GetMethod("_constructor");
        t.CompiledPreConstructor = typeof(KinematicsData.Kinematics3D).GetMethod("_preConstructor");
        t.CompiledPreInitializer = typeof(KinematicsData.Kinematics3D).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(KinematicsData.Kinematics3D).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        t.DefaultValue.ValFn = new System.Func<object>(_constructor);
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            var dimensionValue1 = _Int.ModelType.CreateValue();
            dimensionValue1.Val = 3;
            dimensionValue1.Name = Name.Unsafe("dimension");
            t.DefaultValue.Set(Name.Unsafe("dimension"), dimensionValue1);
            Value linearVelocityValue2 = ExpressionValue.Parse(Brick.Math.Vec3.ModelType, "Vec3(0,0,0)", t);
            linearVelocityValue2.Declaration = "Vec3(0,0,0)";
            ((ExpressionValue)linearVelocityValue2).Binding = linearVelocityValue2;
            linearVelocityValue2.Name = Name.Unsafe("linearVelocity");
            t.DefaultValue.Set(Name.Unsafe("linearVelocity"), linearVelocityValue2);
            Value angularVelocityValue2 = ExpressionValue.Parse(Brick.Math.Vec3.ModelType, "Vec3(0,0,0)", t);
            angularVelocityValue2.Declaration = "Vec3(0,0,0)";
            ((ExpressionValue)angularVelocityValue2).Binding = angularVelocityValue2;
            angularVelocityValue2.Name = Name.Unsafe("angularVelocity");
            t.DefaultValue.Set(Name.Unsafe("angularVelocity"), angularVelocityValue2);
                    #pragma warning restore 0219
        t.LoadState = LoadState.Loaded;
        }
        
        new public static KinematicsData.Kinematics3D Create() => ModelType.CreateInstance() as KinematicsData.Kinematics3D;
        public Kinematics3D(_OnlyAllocate a) : base(a) { }
        public Kinematics3D() : base()
        {
        }
        new public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }
        #endregion

        #region ModelAttributes
        new public class ModelAttributes : KinematicsData.ModelAttributes { }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
        new public static Kinematics3D.ModelAttributes _ModelAttributes = new Kinematics3D.ModelAttributes();
        #endregion

        #region TypePath
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        new public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.KinematicsData.Kinematics3D"));
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        #endregion
        #region Constructors

        #region PreConstructor
        /// <summary>
        /// Allocates a Kinematics3D and attaches its default model value before marking attributes.
        /// </summary>
        new public static KinematicsData.Kinematics3D _preConstructor()
            {
                var self = new KinematicsData.Kinematics3D(Brick.Object.OnlyAllocate);
                self._ModelValue = (EntityValue)ModelType.DefaultValue;
                self._preInitialize();
                return self;
            }
        #endregion

        #region Constructor
        /// <summary>
        /// Pre-constructs, initializes, then runs OnInit, in that order.
        /// </summary>
        new public static KinematicsData.Kinematics3D _constructor()
        {
            var self = _preConstructor();
            self._initialize();
            self._TriggerOnInit();
            return self;
        }
        #endregion
        
        #endregion

        #region Allocator
        new public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        #endregion

        #region PreInitilizer
        /// <summary>
        /// The base step marks everything undefined, then dimension is fixed at 3 with no function.
        /// The velocities stay undefined until _initialize runs.
        /// </summary>
        new public void _preInitialize()
        {
            base._preInitialize();
            _dimension = 3;
            this._dimensionFn = null;
            this._linearVelocityFn = _undefinedFn_linearVelocity;
            this._angularVelocityFn = _undefinedFn_angularVelocity;
        }
        #endregion

        #region Initilizer
        /// <summary>
        /// Installs the zero-vector function only for velocities still carrying the undefined
        /// marker, then runs the base _initialize.
        /// </summary>
        new public void _initialize()
        {
            if(this._linearVelocityFn == _undefinedFn_linearVelocity)
            {
                this._linearVelocityFn = ()=> { return new Brick.Math.Vec3(0, 0, 0); };
            }
            if(this._angularVelocityFn == _undefinedFn_angularVelocity)
            {
                this._angularVelocityFn = ()=> { return new Brick.Math.Vec3(0, 0, 0); };
            }
            base._initialize();
        }
        #endregion

        #region initializeChildren
        /// <summary>
        /// Runs children's OnInit, then this object's own OnInit, once per instance.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if(_initialized)
                return;
            _initialized = true;
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
        #endregion

    }

    #endregion

    /// <summary>
    /// Marker interfaces that add nothing to IKinematicsData. Kinematics1D implements the first and
    /// Kinematics3D the second.
    /// </summary>
    public interface IKinematics1D : IKinematicsData {}
    public interface IKinematics3D : IKinematicsData {}
}

}
