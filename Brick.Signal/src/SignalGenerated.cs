/*
 * Defines four signal classes, each tied to a Brick model type: one input that reads and writes a
 * contact material's adhesive force, one output that reads a rigid body's angular velocity, and
 * two outputs that build on RigidBodyAttachmentOutput without adding attributes. In each class the
 * static ModelType registers the class on first use and then builds the type in _initModel, which
 * sets its doc, origin, reflected constructor hooks, default value and attributes. Instances come
 * from Create or _constructor, which runs _preConstructor (allocate, bind to the default value,
 * install throwing placeholders), then _initialize, then _TriggerOnInit. An attribute property
 * returns either a stored value or the result of a function that is evaluated again on every read.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime;
using Brick.Math;
using Brick.Scene;
using Serilog.Events;

namespace Brick.Signal
{
/// <summary>
/// Sets the constant adhesive force (always positive) of a contact material
/// </summary>
public class AdhesiveForceInput : Input<double>, IAdhesiveForceInput
{
    
    /// <summary>
    /// Path under which registerModel registers this class; _ModelPath also returns it for every
    /// instance.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]    
    public new static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.AdhesiveForceInput"), null);
    #region ModelAttributes class
    
    /// <summary>
    /// Holds one static slot per attribute this class declares, so code can reach the Attribute
    /// object that _initModel built without looking it up by name.
    /// </summary>
    public new class ModelAttributes : Signal._Input.ModelAttributes
    {
        /// <summary>
        /// Filled in by _initModel and null until this model type has been initialized.
        /// </summary>
        public Attribute contactMaterial;
    }
    #endregion ModelAttributes class
    
    /// <summary>
    /// Hides the base class's static instance, so this class keeps its own slots apart from those
    /// of Input.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public new static ModelAttributes _ModelAttributes = new ModelAttributes();

    /// <summary>
    /// Set by registerModel from the registry; ModelType reads it only after calling registerModel,
    /// because it is null before that.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    private static Type _modelType;

    /// <summary>
    /// Stored value of contactMaterial, used when _contactMaterialFn is null; _TriggerOnInit reads
    /// this field directly so that no function is evaluated.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public Brick.Physics.ContactMaterial _contactMaterial;

    /// <summary>
    /// When non-null, the getter calls this on every read instead of returning the stored field;
    /// after _preInitialize it holds _undefinedFn_contactMaterial until a value or another function
    /// replaces it.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public Func<Brick.Physics.ContactMaterial> _contactMaterialFn;
    
    /// <summary>
    /// Writes straight through to the contact material, so while contactMaterial is still undefined
    /// this throws the "is undefined" exception instead of storing the value.
    /// </summary>
    public override void SetData(double data)
    {
        
        ContactMaterial.AdhesiveForce = data; 
    }

    /// <summary>
    /// Reads the material's current value on each call, so a change made through SetData or
    /// directly on the material shows on the next read.
    /// </summary>
    public override double GetData()
    {
        
        return ContactMaterial.AdhesiveForce;
    }
    
    
    /// <summary>
    /// Guard for registerModel: once true, later calls return without touching the registry.
    /// </summary>
    static bool _isRegistered = false;
    /// <summary>
    /// Hands the class, its path and _initModel to the module registry; ModelType calls this on
    /// every access, and the flag limits the registry call to the first one.
    /// </summary>
    public static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("AdhesiveForceInput", "AdhesiveForceInput", typeof(AdhesiveForceInput), ModelPath, _initModel); }

    #region Constructors
    
    /// <summary>
    /// Allocation-only constructor used by _preConstructor; attributes get their placeholders
    /// later, in _preInitialize.
    /// </summary>
    public AdhesiveForceInput(Object._OnlyAllocate t) : base(t) { }
    
    public AdhesiveForceInput() { }
    #endregion Constructors
    
    /// <summary>
    /// Hides the base indexer with one whose get and set forward unchanged, so name lookups behave
    /// as they do on the base class.
    /// </summary>
    public new object this[string name]
    {
        get => base[name];
        set => base[name] = value;
    }
    
    /// <summary>
    /// The ModelType that this instance is modeled by.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public override Type _ModelType => ModelType;
    
    
    /// <summary>
    /// The path of this instance's model type.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public override TypePath _ModelPath => ModelPath;
    
    /// <summary>
    /// Create an instance of AdhesiveForceInput
    /// </summary>
    public static AdhesiveForceInput Create() => ModelType.CreateInstance() as AdhesiveForceInput;
    
    
    
    /// <summary>
    /// `ModelType` is a static property that is the portal from a C# class to its
    /// Brick-level model type. It registers the model and, while the model is still
    /// unloaded, initializes it with `_initModel(EntityType)`.
    /// Subsequent references just give the `_modelType` reference.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public new static Type ModelType
    {
        get {
            // Must come before the LoadState check, because _modelType stays null until
            // registration stores it.
            registerModel();
            // The check is only for Uninitialized, so a read made while _initModel is in progress
            // (state Loading) returns the partly built type instead of starting it again.
            if (_modelType.LoadState == LoadState.Uninitialized) {
                // The cast assumes the registry returned an EntityType; once _initModel finishes,
                // later reads find Loaded and skip this call.
                _initModel((EntityType)_modelType);
            }
            return _modelType;
        }
    }
    
    static void _initModel(EntityType t)
    {
        t.lDebug("Register compiled model");
        // Set before any other step, so that if building the Input, Real or ContactMaterial types
        // below leads back to this ModelType, that read gets this partly built type and _initModel
        // is not called a second time.
        t.LoadState = LoadState.Loading;
        t.Doc = "Sets the constant adhesive force (always positive) of a contact material";
        // Origin is the Input model type made generic over Real, matching the C# base
        // Input<double>; DefaultValue.Origin below relies on it being set first.
        t.Origin = (EntityType)Signal._Input.ModelType.GetGenericInstance(new[] { Brick._Real.ModelType });
        // The flags allow Static for the two constructor functions and Instance for the two
        // initializers, matching how those methods are declared below; renaming any of them makes
        // GetMethod return null.
        t.CompiledConstructor = typeof(AdhesiveForceInput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        t.CompiledPreConstructor = typeof(AdhesiveForceInput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        t.CompiledPreInitializer = typeof(AdhesiveForceInput).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
        t.CompiledInitializer = typeof(AdhesiveForceInput).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
        
        // The default value creates instances through _constructor, so a default instance goes
        // through the full pre-initialize, initialize and OnInit sequence.
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        // Chains this default value to the origin type's default value, which needs t.Origin set
        // above.
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        // Expression tree for a call to the static, parameterless _constructor; Expression.Call
        // rejects a null method, so this needs CompiledConstructor to have been found.
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        
        
        Attribute a = null;
        
        // Declares contactMaterial with ContactMaterial's model type; reading that ModelType may
        // initialize the ContactMaterial type as well.
        a = new Attribute{ Name = Brick.Name.Unsafe("contactMaterial"), Type = Brick.Physics.ContactMaterial.ModelType };
        // Stored in the static slot so the property setter can name this attribute when it raises
        // its update event.
        _ModelAttributes.contactMaterial = a;
        t.AddAttribute(a);
        
        // Marked Loaded only after every attribute is added; a throw above leaves the type in
        // Loading.
        t.LoadState = LoadState.Loaded;
    }
    #region Properties
    
    /// <summary>
    /// contactMaterial
    /// </summary>
    public Brick.Physics.ContactMaterial ContactMaterial {
        get {
            // A null function means the value was assigned through the setter, so the stored field
            // is returned without evaluating anything.
            if (_contactMaterialFn == null) {
                return _contactMaterial;
            }
            var fn = _contactMaterialFn;
            // The sentinel is swapped in while fn runs: if evaluating fn reads ContactMaterial
            // again, the nested read calls the sentinel instead of recursing into fn.
            _contactMaterialFn = _circularEvaluationSentinel<Brick.Physics.ContactMaterial>;
            try {
                // The result is stored, but fn is restored below, so the next read evaluates fn
                // again rather than returning this stored value.
                _contactMaterial = fn();
            } catch (CircularEvaluationException ex) {
                // Rethrows with this attribute's model element attached; the caught exception is
                // passed on as the second argument only when its Value is set, otherwise null is
                // passed.
                var e = ex.Value != null ? ex : null;
                throw new CircularEvaluationException(_contactMaterialModel, e);
            } finally {
                // Runs on success and on any exception, so the sentinel never stays installed
                // after the read ends.
                _contactMaterialFn = fn;
            }
            return _contactMaterial;
        }
        set {
            // Clearing the function makes later reads return the assigned value and removes the
            // undefined placeholder, so _contactMaterialIsUndefined becomes false.
            _contactMaterialFn = null;
            _contactMaterial = value;
            // The argument is null when _initModel has not run yet, because the static slot is
            // filled only there.
            _triggerUpdateEvent(_ModelAttributes?.contactMaterial);
        }
    }

    
    /// <summary>
    /// Looks up the contactMaterial element in this instance's model value; the result is null when
    /// _ModelValue is null.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]    
    public Value _contactMaterialModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("contactMaterial"));
    
    /// <summary>
    /// A missing model element counts as default, so this is true for an instance that has no
    /// _ModelValue.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public bool _contactMaterialIsDefault => _contactMaterialModel == null || _contactMaterialModel.IsDefault;
    
    /// <summary>
    /// C# delegate equality compares method and target, so a new delegate for the same static
    /// method equals the one _preInitialize installed; this is true from pre-initialization until
    /// the setter or another function replaces it.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public bool _contactMaterialIsUndefined => _contactMaterialFn == new Func<Brick.Physics.ContactMaterial>(_undefinedFn_contactMaterial);
    #endregion Properties
    #region Constructor Functions
    
    /// <summary>
    /// Allocates and pre-initializes an instance without initializing it.
    /// </summary>
    public static new AdhesiveForceInput _preConstructor()
    {
        // Reading ModelType here registers and builds the model type if needed, and binds the new
        // instance to that type's DefaultValue.
        var t = new AdhesiveForceInput(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
        // Installs the undefined placeholders before anything can read the attributes.
        t._preInitialize();
        return t;
    }
    
    public static new AdhesiveForceInput _constructor()
    {
        var t = _preConstructor();
        // Runs after pre-initialization, so any attribute the initializer does not supply still
        // throws when read.
        t._initialize();
        // The OnInit hooks run last, after the initializer has finished.
        t._TriggerOnInit();
        return t;
    }
    #endregion Constructor Functions
    #region Pre-Initializers
    
    /// <summary>
    /// Adds nothing to the base allocator; the new modifier gives this class its own member under
    /// that name.
    /// </summary>
    public new void _defaultAllocator()
    {
        
        base._defaultAllocator();

    }
    
    public new void _preInitialize()
    {
        // Base pre-initialization runs first, then this class's own attribute gets its
        // placeholder.
        base._preInitialize();
        _contactMaterialFn = _undefinedFn_contactMaterial;
    }
    
    public new void _initialize()
    {
        base._initialize();
    }
    #endregion Pre-Initializers
    #region _undefinedFns for initializer finalization
    /// <summary>
    /// Placeholder installed by _preInitialize; reading ContactMaterial before it is assigned
    /// reaches this and throws with the attribute's full path in the message.
    /// </summary>
    public static Brick.Physics.ContactMaterial _undefinedFn_contactMaterial()
    {
        throw new Exception($"Signal.AdhesiveForceInput.contactMaterial is undefined");
    }
    #endregion _undefinedFns for initializer finalization
    public override void _TriggerOnInit()
    {
        // The flag makes the body run once per instance and also stops cycles: it is set before
        // any child is visited, so a child that leads back here returns at once.
        if (_initialized) { return; }
        _initialized = true;
        
        // Uses the backing field, not the property, so a function-defined or undefined
        // contactMaterial is neither evaluated nor triggered here.
        if (_contactMaterial != null) { _contactMaterial._TriggerOnInit(); }
        _TriggerDynamicChildrenOnInit();
        // Runs after the material and the dynamic children have been triggered.
        OnInit();
    }
}
}
namespace Brick.Signal
{
/// <summary>
/// Outputs the angular velocity of a body as a Vec3
/// </summary>
public class AngularVelocityOutput : Output<Brick.Math.Vec3>, IAngularVelocityOutput
{
    
    /// <summary>
    /// Registry path for this output class, also returned by _ModelPath.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]    
    public new static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.AngularVelocityOutput"), null);
    #region ModelAttributes class
    
    public new class ModelAttributes : Signal._Output.ModelAttributes
    {
        /// <summary>
        /// Filled by _initModel with the body attribute and null before that.
        /// </summary>
        public Attribute body;
    }
    #endregion ModelAttributes class
    
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public new static ModelAttributes _ModelAttributes = new ModelAttributes();

    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    private static Type _modelType;

    /// <summary>
    /// Stored body, returned when _bodyFn is null and triggered directly by _TriggerOnInit.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public Brick.Physics.Mechanics.RigidBody _body;

    /// <summary>
    /// When set, Body evaluates this on every read; after _preInitialize it is _undefinedFn_body.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public Func<Brick.Physics.Mechanics.RigidBody> _bodyFn;

    /// <summary>
    /// Reads Body on every call, so an undefined body throws from _undefinedFn_body, and a body
    /// supplied by a function is evaluated again on each call.
    /// </summary>
    public override Brick.Math.Vec3 GetData() 
    {
        
        return Body.Kinematics.AngularVelocity;
    }
    
    
    static bool _isRegistered = false;
    /// <summary>
    /// Same first-call-only registration as the input class, under this class's own name and path.
    /// </summary>
    public static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("AngularVelocityOutput", "AngularVelocityOutput", typeof(AngularVelocityOutput), ModelPath, _initModel); }

    #region Constructors
    
    public AngularVelocityOutput(Object._OnlyAllocate t) : base(t) { }
    
    public AngularVelocityOutput() { }
    #endregion Constructors
    
    public new object this[string name]
    {
        get => base[name];
        set => base[name] = value;
    }
    
    /// <summary>
    /// The ModelType that this instance is modeled by.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public override Type _ModelType => ModelType;
    
    
    /// <summary>
    /// The path of this instance's model type.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public override TypePath _ModelPath => ModelPath;
    
    /// <summary>
    /// Create an instance of AngularVelocityOutput
    /// </summary>
    public static AngularVelocityOutput Create() => ModelType.CreateInstance() as AngularVelocityOutput;
    
    /// <summary>
    /// `ModelType` is a static property that is the portal from a C# class to its
    /// Brick-level model type. It registers the model and, while the model is still
    /// unloaded, initializes it with `_initModel(EntityType)`.
    /// Subsequent references just give the `_modelType` reference.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public new static Type ModelType
    {
        get {
            registerModel();
            // A read made while _initModel runs (state Loading) gets the partly built type back
            // rather than starting it again.
            if (_modelType.LoadState == LoadState.Uninitialized) {
                // Builds the type on first access only; a read during Loading returns the partly
                // built type.
                _initModel((EntityType)_modelType);
            }
            return _modelType;
        }
    }
    
    static void _initModel(EntityType t)
    {
        t.lDebug("Register compiled model");
        // Set first, so a read of this ModelType reached while building the Output, Vec3 or
        // RigidBody types returns the partly built type.
        t.LoadState = LoadState.Loading;
        t.Doc = "Outputs the angular velocity of a body as a Vec3";
        // Origin is the Output model type made generic over Vec3, matching the C# base
        // Output<Vec3>.
        t.Origin = (EntityType)Signal._Output.ModelType.GetGenericInstance(new[] { Brick.Math.Vec3.ModelType });
        t.CompiledConstructor = typeof(AngularVelocityOutput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        t.CompiledPreConstructor = typeof(AngularVelocityOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        t.CompiledPreInitializer = typeof(AngularVelocityOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
        t.CompiledInitializer = typeof(AngularVelocityOutput).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
        
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        
        
        Attribute a = null;
        
        // Declares body with RigidBody's model type, which may initialize that type as well.
        a = new Attribute{ Name = Brick.Name.Unsafe("body"), Type = Brick.Physics.Mechanics.RigidBody.ModelType };
        _ModelAttributes.body = a;
        t.AddAttribute(a);
        
        // Marked Loaded only after the body attribute is added; a throw above leaves the type in
        // Loading, and ModelType will not call _initModel again.
        t.LoadState = LoadState.Loaded;
    }
    #region Properties
    
    /// <summary>
    /// body
    /// </summary>
    public Brick.Physics.Mechanics.RigidBody Body {
        get {
            if (_bodyFn == null) {
                return _body;
            }
            var fn = _bodyFn;
            // Sentinel in place while fn runs, so a nested read of Body during evaluation does not
            // call fn again.
            _bodyFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.RigidBody>;
            try {
                _body = fn();
            } catch (CircularEvaluationException ex) {
                // Rewraps with the body element; the inner exception is kept only when its Value
                // is non-null.
                var e = ex.Value != null ? ex : null;
                throw new CircularEvaluationException(_bodyModel, e);
            } finally {
                // Restores fn whether or not it threw, so the next read evaluates it again.
                _bodyFn = fn;
            }
            return _body;
        }
        set {
            // Clearing the function makes the assigned value stick and _bodyIsUndefined false.
            _bodyFn = null;
            _body = value;
            _triggerUpdateEvent(_ModelAttributes?.body);
        }
    }

    
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]    
    public Value _bodyModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("body"));
    
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public bool _bodyIsDefault => _bodyModel == null || _bodyModel.IsDefault;
    
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public bool _bodyIsUndefined => _bodyFn == new Func<Brick.Physics.Mechanics.RigidBody>(_undefinedFn_body);
    #endregion Properties
    #region Constructor Functions
    
    /// <summary>
    /// Allocates and pre-initializes an instance without initializing it.
    /// </summary>
    public static new AngularVelocityOutput _preConstructor()
    {
        // Reading ModelType builds the type if needed and binds the instance to its DefaultValue.
        var t = new AngularVelocityOutput(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
        t._preInitialize();
        return t;
    }
    
    public static new AngularVelocityOutput _constructor()
    {
        var t = _preConstructor();
        // Initialization follows pre-initialization, so a body the initializer does not set still
        // throws on read.
        t._initialize();
        t._TriggerOnInit();
        return t;
    }
    #endregion Constructor Functions
    #region Pre-Initializers
    
    public new void _defaultAllocator()
    {
        
        base._defaultAllocator();

    }
    
    public new void _preInitialize()
    {
        base._preInitialize();
        // Placeholder that makes reading Body throw until a body is assigned.
        _bodyFn = _undefinedFn_body;
    }
    
    public new void _initialize()
    {
        base._initialize();
    }
    #endregion Pre-Initializers
    #region _undefinedFns for initializer finalization
    public static Brick.Physics.Mechanics.RigidBody _undefinedFn_body()
    {
        // The message names the full attribute path.
        throw new Exception($"Signal.AngularVelocityOutput.body is undefined");
    }
    #endregion _undefinedFns for initializer finalization
    public override void _TriggerOnInit()
    {
        // Runs once per instance; the flag is set before children so cycles end here.
        if (_initialized) { return; }
        _initialized = true;
        
        // Field only, so a function-defined body is not evaluated.
        if (_body != null) { _body._TriggerOnInit(); }
        _TriggerDynamicChildrenOnInit();
        OnInit();
    }
}
}
namespace Brick.Signal
{
/// <summary>
/// Outputs the angular velocity of a Scene.Node as a Vec3.
/// </summary>
public class AttachmentAngularVelocityOutput : RigidBodyAttachmentOutput, IAttachmentAngularVelocityOutput
{
    
    /// <summary>
    /// Registry path for this attachment output, also returned by _ModelPath.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]    
    public new static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.AttachmentAngularVelocityOutput"), null);
    #region ModelAttributes class
    
    /// <summary>
    /// Adds no attribute slots; the node, reference node and attachment come from
    /// RigidBodyAttachmentOutput.
    /// </summary>
    public new class ModelAttributes : Signal.RigidBodyAttachmentOutput.ModelAttributes
    {
    }
    #endregion ModelAttributes class
    
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public new static ModelAttributes _ModelAttributes = new ModelAttributes();

    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    private static Type _modelType;
    
    
    static bool _isRegistered = false;
    /// <summary>
    /// First-call-only registration under this class's name and path.
    /// </summary>
    public static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("AttachmentAngularVelocityOutput", "AttachmentAngularVelocityOutput", typeof(AttachmentAngularVelocityOutput), ModelPath, _initModel); }

    #region Constructors
    
    public AttachmentAngularVelocityOutput(Object._OnlyAllocate t) : base(t) { }
    
    public AttachmentAngularVelocityOutput() { }
    #endregion Constructors
    
    public new object this[string name]
    {
        get => base[name];
        set => base[name] = value;
    }
    
    /// <summary>
    /// The ModelType that this instance is modeled by.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public override Type _ModelType => ModelType;
    
    
    /// <summary>
    /// The path of this instance's model type.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public override TypePath _ModelPath => ModelPath;
    
    /// <summary>
    /// Create an instance of AttachmentAngularVelocityOutput
    /// </summary>
    public static AttachmentAngularVelocityOutput Create() => ModelType.CreateInstance() as AttachmentAngularVelocityOutput;
    
    /// <summary>
    /// `ModelType` is a static property that is the portal from a C# class to its
    /// Brick-level model type. It registers the model and, while the model is still
    /// unloaded, initializes it with `_initModel(EntityType)`.
    /// Subsequent references just give the `_modelType` reference.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public new static Type ModelType
    {
        get {
            registerModel();
            if (_modelType.LoadState == LoadState.Uninitialized) {
                // Builds the type on first access; later reads return the stored type.
                _initModel((EntityType)_modelType);
            }
            return _modelType;
        }
    }
    
    static void _initModel(EntityType t)
    {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "Outputs the angular velocity of a Scene.Node as a Vec3.\0";
        // Origin is RigidBodyAttachmentOutput's model type itself, not a generic instance as in
        // the two classes above.
        t.Origin = (EntityType)Signal.RigidBodyAttachmentOutput.ModelType;
        t.CompiledConstructor = typeof(AttachmentAngularVelocityOutput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        t.CompiledPreConstructor = typeof(AttachmentAngularVelocityOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        t.CompiledPreInitializer = typeof(AttachmentAngularVelocityOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
        t.CompiledInitializer = typeof(AttachmentAngularVelocityOutput).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
        
        // Default instances are made through _constructor.
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        
        

        // Set only after all steps succeed; a throw above leaves the type in Loading.
        t.LoadState = LoadState.Loaded;
    }
    #region Properties
    #endregion Properties
    #region Constructor Functions
    
    /// <summary>
    /// Allocates and pre-initializes an instance without initializing it.
    /// </summary>
    public static new AttachmentAngularVelocityOutput _preConstructor()
    {
        // Reading ModelType builds the type if needed and binds the instance to its DefaultValue.
        var t = new AttachmentAngularVelocityOutput(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
        t._preInitialize();
        return t;
    }
    
    public static new AttachmentAngularVelocityOutput _constructor()
    {
        var t = _preConstructor();
        t._initialize();
        t._TriggerOnInit();
        return t;
    }
    #endregion Constructor Functions
    #region Pre-Initializers
    
    public new void _defaultAllocator()
    {
        
        base._defaultAllocator();

    }
    
    public new void _preInitialize()
    {
        // This class declares no attributes, so only base pre-initialization runs and no
        // placeholder is installed.
        base._preInitialize();
    }
    
    public new void _initialize()
    {
        base._initialize();
    }
    #endregion Pre-Initializers
    public override void _TriggerOnInit()
    {
        // Runs once per instance; the flag is set before children are visited, which ends cycles.
        if (_initialized) { return; }
        _initialized = true;
        
        // Triggers the inherited node, reference node and attachment fields in that order,
        // skipping null ones; reading fields rather than properties means nothing defined by a
        // function is evaluated.
        if (_node != null) { _node._TriggerOnInit(); }
        if (_referenceNode != null) { _referenceNode._TriggerOnInit(); }
        if (_attachment != null) { _attachment._TriggerOnInit(); }
        _TriggerDynamicChildrenOnInit();
        // This instance's OnInit comes after all its children.
        OnInit();
    }
}
}
namespace Brick.Signal
{
/// <summary>
/// Outputs the linear acceleration of a Scene.Node as a Vec3
/// </summary>
public class AttachmentLinearAccelerationOutput : RigidBodyAttachmentOutput, IAttachmentLinearAccelerationOutput
{
    
    /// <summary>
    /// Registry path for this attachment output, also returned by _ModelPath.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]    
    public new static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.AttachmentLinearAccelerationOutput"), null);
    #region ModelAttributes class
    
    /// <summary>
    /// No attribute slots of its own; its attributes come from RigidBodyAttachmentOutput.
    /// </summary>
    public new class ModelAttributes : Signal.RigidBodyAttachmentOutput.ModelAttributes
    {
    }
    #endregion ModelAttributes class
    
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public new static ModelAttributes _ModelAttributes = new ModelAttributes();

    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    private static Type _modelType;
    
    
    static bool _isRegistered = false;
    /// <summary>
    /// First-call-only registration under this class's name and path.
    /// </summary>
    public static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("AttachmentLinearAccelerationOutput", "AttachmentLinearAccelerationOutput", typeof(AttachmentLinearAccelerationOutput), ModelPath, _initModel); }

    #region Constructors
    
    public AttachmentLinearAccelerationOutput(Object._OnlyAllocate t) : base(t) { }
    
    public AttachmentLinearAccelerationOutput() { }
    #endregion Constructors
    
    public new object this[string name]
    {
        get => base[name];
        set => base[name] = value;
    }
    
    /// <summary>
    /// The ModelType that this instance is modeled by.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public override Type _ModelType => ModelType;
    
    
    /// <summary>
    /// The path of this instance's model type.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public override TypePath _ModelPath => ModelPath;
    
    /// <summary>
    /// Create an instance of AttachmentLinearAccelerationOutput
    /// </summary>
    public static AttachmentLinearAccelerationOutput Create() => ModelType.CreateInstance() as AttachmentLinearAccelerationOutput;
    
    /// <summary>
    /// `ModelType` is a static property that is the portal from a C# class to its
    /// Brick-level model type. It registers the model and, while the model is still
    /// unloaded, initializes it with `_initModel(EntityType)`.
    /// Subsequent references just give the `_modelType` reference.
    /// </summary>
    [System. Diagnostics. DebuggerBrowsable(System. Diagnostics. DebuggerBrowsableState. Never)]
    public new static Type ModelType
    {
        get {
            registerModel();
            if (_modelType.LoadState == LoadState.Uninitialized) {
                // Builds the type on first access; a read during Loading returns the partly built
                // type.
                _initModel((EntityType)_modelType);
            }
            return _modelType;
        }
    }
    
    static void _initModel(EntityType t)
    {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "Outputs the linear acceleration of a Scene.Node as a Vec3";
        // Origin is RigidBodyAttachmentOutput's model type directly, so this type adds only its
        // doc and constructor hooks.
        t.Origin = (EntityType)Signal.RigidBodyAttachmentOutput.ModelType;
        t.CompiledConstructor = typeof(AttachmentLinearAccelerationOutput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        t.CompiledPreConstructor = typeof(AttachmentLinearAccelerationOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        t.CompiledPreInitializer = typeof(AttachmentLinearAccelerationOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
        t.CompiledInitializer = typeof(AttachmentLinearAccelerationOutput).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
        
        // Default instances are made through _constructor.
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        
        

        // Set only after all steps succeed; a throw above leaves the type in Loading.
        t.LoadState = LoadState.Loaded;
    }
    #region Properties
    #endregion Properties
    #region Constructor Functions
    
    /// <summary>
    /// Allocates and pre-initializes an instance without initializing it.
    /// </summary>
    public static new AttachmentLinearAccelerationOutput _preConstructor()
    {
        // Reading ModelType builds the type if needed and binds the instance to its DefaultValue.
        var t = new AttachmentLinearAccelerationOutput(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
        t._preInitialize();
        return t;
    }
    
    public static new AttachmentLinearAccelerationOutput _constructor()
    {
        var t = _preConstructor();
        // Runs after pre-initialization, so inherited attributes the initializer leaves unset keep
        // their base placeholders.
        t._initialize();
        t._TriggerOnInit();
        return t;
    }
    #endregion Constructor Functions
    #region Pre-Initializers
    
    public new void _defaultAllocator()
    {
        
        base._defaultAllocator();

    }
    
    public new void _preInitialize()
    {
        // No attributes here, so only base pre-initialization runs.
        base._preInitialize();
    }
    
    public new void _initialize()
    {
        base._initialize();
    }
    #endregion Pre-Initializers
    public override void _TriggerOnInit()
    {
        if (_initialized) { return; }
        // Set before children are visited, so a cycle returns here at once.
        _initialized = true;
        
        // Inherited fields in the same order as the angular-velocity attachment output; null
        // fields are skipped and no functions are evaluated.
        if (_node != null) { _node._TriggerOnInit(); }
        if (_referenceNode != null) { _referenceNode._TriggerOnInit(); }
        if (_attachment != null) { _attachment._TriggerOnInit(); }
        _TriggerDynamicChildrenOnInit();
        // OnInit runs last, after the node, reference node, attachment and dynamic children.
        OnInit();
    }
}
}
