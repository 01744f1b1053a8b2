/*
 * Publishes a scalar read from a drivetrain rotating body: the X component of its transform
 * position, which the type doc describes as the angle in radians. ModelType registers the type
 * once and then runs _initModel, which links it to PositionScalarOutput and declares the single
 * rotatingBody attribute. Construction runs _preConstructor, _preInitialize, _initialize and
 * _TriggerOnInit in that order, and _preInitialize leaves rotatingBody bound to a function that
 * throws. RotatingBody holds either a directly assigned body or a function run again on each read.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Brick.Math;
using Brick.Scene;
using Brick.Physics.DriveTrain;

namespace Brick.Signal {
public partial class RotatingBodyAngleOutput : PositionScalarOutput, IRotatingBodyAngleOutput {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public RotatingBody1D _rotatingBody;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<RotatingBody1D> _rotatingBodyFn;

    /// <summary>
    /// Each call reads RotatingBody, so before a body is assigned or bound this throws the
    /// undefined exception.
    /// </summary>
    public override double GetData() => RotatingBody.Transform.Position.X;

    public RotatingBodyAngleOutput(Object._OnlyAllocate t) : base(t) {
    }

    public RotatingBodyAngleOutput() {
    }

    public object this[string name] {
        get => base[name];
        set => base[name] = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;

    public static RotatingBodyAngleOutput Create() => ModelType.CreateInstance() as RotatingBodyAngleOutput;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType {
        get {
            registerModel();
            // registerModel must run first so _modelType is set; _initModel runs only while the
            // type is still Uninitialized.
            if (_modelType.LoadState == LoadState.Uninitialized) {
                _initModel((EntityType)_modelType);
            }
            return _modelType;
        }
    }

    /// <summary>
    /// Registers the model with LoadState moving from Loading to Loaded. ModelType calls this only
    /// while the type is Uninitialized.
    /// </summary>
    private static void _initModel(EntityType t) {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "Gets the current angle, in radians, of a rotating body in a drivetrain.";
        // The origin is PositionScalarOutput's model, matching the base class.
        t.Origin = (EntityType)PositionScalarOutput.ModelType;
        // Methods are looked up by name, with Static flags for the factories and Instance flags
        // for the initializers; a name with no match leaves the slot null.
        t.CompiledConstructor = typeof(RotatingBodyAngleOutput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        t.CompiledPreConstructor = typeof(RotatingBodyAngleOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        t.CompiledPreInitializer = typeof(RotatingBodyAngleOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.CompiledInitializer = typeof(RotatingBodyAngleOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        // The default value comes from _constructor, both through ValFn and as a no-argument LINQ
        // call expression.
        t.DefaultValue.ValFn = new System.Func<object>(_constructor);
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

        Attribute rotatingBodyAttribute = new Attribute();
        rotatingBodyAttribute.Name = Brick.Name.Unsafe("rotatingBody");
        rotatingBodyAttribute.Type = RotatingBody1D.ModelType;
        _ModelAttributes.rotatingBody = rotatingBodyAttribute;
        // No default value is attached, so the undefined getter from _preInitialize stays until an
        // instance assigns or binds a body.
        t.AddAttribute(rotatingBodyAttribute);

        t.LoadState = LoadState.Loaded;
    }

    public RotatingBody1D RotatingBody {
        get {
            // A null function means the body was assigned directly, so the stored field is
            // returned.
            if (_rotatingBodyFn == null) {
                return _rotatingBody;
            }
            System.Func<RotatingBody1D> fn = _rotatingBodyFn;
            // The sentinel goes in before fn runs, so a read of RotatingBody from inside fn calls
            // the sentinel instead of recursing into fn.
            _rotatingBodyFn = new System.Func<RotatingBody1D>(Object._circularEvaluationSentinel<RotatingBody1D>);
            try {
                _rotatingBody = fn();
            } catch (CircularEvaluationException e) {
                // The caught exception becomes the inner cause only when its Value is non-null,
                // and the rethrow names this attribute's model element; other exceptions pass
                // through.
                CircularEvaluationException inner = !(e.Value is null) ? e : null;
                throw new CircularEvaluationException(_rotatingBodyModel, inner);
            } finally {
                // Restoring fn in finally keeps the binding live, so the next read evaluates it
                // again whether fn returned or threw.
                _rotatingBodyFn = fn;
            }
            return _rotatingBody;
        }
        set {
            // Clearing the function makes later reads return this body; the update event carries
            // the rotatingBody attribute, or null when _ModelAttributes is null.
            _rotatingBodyFn = null;
            _rotatingBody = value;
            base._triggerUpdateEvent(_ModelAttributes?.rotatingBody);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _rotatingBodyModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("rotatingBody"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _rotatingBodyIsDefault => _rotatingBodyModel is null || _rotatingBodyModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _rotatingBodyIsUndefined => _rotatingBodyFn == new System.Func<RotatingBody1D>(_undefinedFn_rotatingBody);

    public static RotatingBodyAngleOutput _preConstructor() {
        // Allocates through the OnlyAllocate constructor and ties the instance to the type's
        // default model value before _preInitialize sets the getter.
        RotatingBodyAngleOutput t = new RotatingBodyAngleOutput(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
        t._preInitialize();
        return t;
    }

    public static RotatingBodyAngleOutput _constructor() {
        RotatingBodyAngleOutput t = _preConstructor();
        t._initialize();
        t._TriggerOnInit();
        return t;
    }

    public void _defaultAllocator() {
        base._defaultAllocator();
    }

    public void _preInitialize() {
        base._preInitialize();
        // Runs after the base pre-initializer, so this attribute starts undefined whatever the
        // base set up.
        _rotatingBodyFn = new System.Func<RotatingBody1D>(_undefinedFn_rotatingBody);
    }

    public void _initialize() {
        base._initialize();
    }

    public static RotatingBody1D _undefinedFn_rotatingBody() {
        throw new System.Exception("Signal.RotatingBodyAngleOutput.rotatingBody is undefined");
    }

    public override void _TriggerOnInit() {
        // The _initialized flag makes this run at most once per instance.
        if (_initialized) {
            return;
        }
        _initialized = true;
        // Only a body already stored in the field is initialized; one still behind a function that
        // has never been read is not reached.
        if (!(_rotatingBody is null)) {
            _rotatingBody._TriggerOnInit();
        }
        base._TriggerDynamicChildrenOnInit();
        OnInit();
    }

    public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.RotatingBodyAngleOutput"), null);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static RotatingBodyAngleOutput.ModelAttributes _ModelAttributes = new RotatingBodyAngleOutput.ModelAttributes();

    private static bool _isRegistered = false;
    /// <summary>
    /// The flag makes registration happen once, with _initModel passed as the callback for the
    /// registered type.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("RotatingBodyAngleOutput", "RotatingBodyAngleOutput", typeof(RotatingBodyAngleOutput), ModelPath, _initModel); }

    public class ModelAttributes : PositionScalarOutput.ModelAttributes {
        public Attribute rotatingBody;

        public ModelAttributes() {
        }
    }
}
}
