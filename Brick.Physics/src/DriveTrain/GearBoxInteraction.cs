/*
 * Defines the compiled model and runtime object for a gear box interaction that links two gear
 * attachments and carries a list of gear ratios and an integer gear. As with the connector,
 * registerModel records the type once, and ModelType runs _initModel on first use. _initModel
 * declares four attributes and sets the interactionType default to GearBox. Instances are built by
 * _preConstructor, which runs _preInitialize, then by _initialize and _TriggerOnInit in
 * _constructor. The attachments start with throwing delegates, so they must be assigned or bound,
 * as the connector's default does, before they are read. gear starts at 0, and _initialize fills
 * gearRatios with an empty list.
 */
using System.Reflection;
using System;
namespace Brick.Physics.DriveTrain;


public partial class GearBoxInteraction : Interaction, IGearBoxInteraction
{


    /// <summary>
    /// Unlike the connector, this type adds attachment1 and attachment2 with no default Value at
    /// all. This fits _preInitialize installing throwing delegates for them.
    /// </summary>
    private static void _initModel(EntityType t)
    {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "Gear box contains muliple gear ratios to switch between";
        t.Origin = (EntityType)Interaction.ModelType;
        // As in the connector, the hooks are found by name through reflection, so renaming any of
        // the four methods leaves the matching hook null.
        t.CompiledConstructor = typeof(GearBoxInteraction).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        t.CompiledPreConstructor = typeof(GearBoxInteraction).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        t.CompiledPreInitializer = typeof(GearBoxInteraction).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        t.CompiledInitializer = typeof(GearBoxInteraction).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, Array.Empty<System.Linq.Expressions.Expression>());
        Brick.Attribute attribute_0 = new Brick.Attribute { Name = Brick.Name.Unsafe("attachment1"), Type = GearAttachment.ModelType };
        _ModelAttributes.attachment1 = attribute_0;
        t.AddAttribute(attribute_0);
        Brick.Attribute attribute_1 = new Brick.Attribute { Name = Brick.Name.Unsafe("attachment2"), Type = GearAttachment.ModelType };
        _ModelAttributes.attachment2 = attribute_1;
        t.AddAttribute(attribute_1);
        // gearRatios is typed as the generic List instantiated with Real, and its model default is
        // an empty value of that type. The compiled field behind it is ObjList<double>.
        Brick.Attribute attribute_2 = new Brick.Attribute { Name = Brick.Name.Unsafe("gearRatios"), Type = _List.ModelType.GetGenericInstance(new[] { _Real.ModelType }) };
        _ModelAttributes.gearRatios = attribute_2;
        attribute_2.Value = _List.ModelType.GetGenericInstance(new[] { _Real.ModelType }).CreateValue();
        attribute_2.Value.Name = Brick.Name.Unsafe("gearRatios");
        t.AddAttribute(attribute_2);
        // gear is an Int attribute with model default 0, and its compiled field is a 64-bit
        // integer.
        Brick.Attribute attribute_3 = new Brick.Attribute { Name = Brick.Name.Unsafe("gear"), Type = _Int.ModelType };
        _ModelAttributes.gear = attribute_3;
        attribute_3.Value = _Int.ModelType.CreateValue();
        attribute_3.Value.Val = 0;
        attribute_3.Value.Name = Brick.Name.Unsafe("gear");
        t.AddAttribute(attribute_3);
        // interactionType is not added as an attribute here. Only its default on this type's
        // DefaultValue is set to GearBox, and _preInitialize writes the same string into the
        // instance field.
        Value value_0 = _String.ModelType.CreateValue();
        value_0.Val = "GearBox";
        value_0.Name = Brick.Name.Unsafe("interactionType");
        t.DefaultValue.Set("interactionType", value_0);
        t.LoadState = LoadState.Loaded;
    }
    private static bool _isRegistered = false;
    /// <summary>
    /// Runs RegisterCompiledType once. A second call returns before touching _modelType.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.GearBoxInteraction", "GearBoxInteraction", typeof(GearBoxInteraction), ModelPath, _initModel); }

    /// @category [auto]
    public class ModelAttributes : Interaction.ModelAttributes
    {
        /// <summary>
        /// These are filled by _initModel and passed by the setters to _triggerUpdateEvent.
        /// </summary>
        public Brick.Attribute attachment1;
        public Brick.Attribute attachment2;
        public Brick.Attribute gearRatios;
        public Brick.Attribute gear;
    }

    /// @category [auto]
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.GearBoxInteraction"));

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Brick.Type _modelType = null;

    /// <summary>
    /// Shared by all instances. Its entries stay null until _initModel assigns them.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public new static GearBoxInteraction.ModelAttributes _ModelAttributes = new GearBoxInteraction.ModelAttributes();

    /// <summary>
    /// After _preInitialize, this stays null while _attachment1Fn holds the undefined thrower. Once
    /// a delegate is bound, each read of Attachment1 stores that delegate's result here.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public GearAttachment _attachment1 = default;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<GearAttachment> _attachment1Fn = null;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public GearAttachment _attachment2 = default;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<GearAttachment> _attachment2Fn = null;

    /// <summary>
    /// Holds the list itself. _initialize stores a new empty ObjList here when nothing was assigned
    /// before it.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ObjList<System.Double> _gearRatios = default;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<ObjList<System.Double>> _gearRatiosFn = null;

    /// <summary>
    /// Set to 0 by _preInitialize. Gear returns it directly while _gearFn is null.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Int64 _gear = default;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<System.Int64> _gearFn = null;

    /// <summary>
    /// first connection attatchment object
    /// </summary>
    public new GearAttachment Attachment1
    {
        // On a bare instance, _attachment1Fn is the undefined thrower. Its plain Exception is not
        // caught below, and the finally block reinstalls the thrower, so every read throws until
        // the setter or a bound delegate replaces it.
        get
        {
            if (_attachment1Fn == null)
            {
                return _attachment1;
            }

            var fn = _attachment1Fn;
            // Example: if a bound delegate reads an attribute that in turn reads this Attachment1
            // again, the second read meets the sentinel instead of calling the delegate
            // recursively.
            _attachment1Fn = Object._circularEvaluationSentinel<GearAttachment>;
            try
            {
                _attachment1 = fn();
            }
            catch (CircularEvaluationException ex)
            {
                // Rethrows with this attribute's model value attached. The inner exception is kept
                // only when it carries a Value.
                throw new CircularEvaluationException(this._attachment1Model, inner: ex.Value != null ? ex : null);
            }
            finally { _attachment1Fn = fn; }
            return _attachment1;
        }
        set
        {
            // Clearing the delegate first means a later read returns exactly this value, whether
            // the delegate was the undefined thrower or a closure bound by the connector.
            _attachment1Fn = null;
            _attachment1 = value;
            _triggerUpdateEvent(_ModelAttributes?.attachment1);
        }
    }
    /// model value for attribute Interaction::attachment1
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _attachment1Model => _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment1"));

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachment1IsDefault => _attachment1Model == null || _attachment1Model.IsDefault;

    /// <summary>
    /// True on an instance straight from _preInitialize or _constructor, and false once Attachment1
    /// is assigned or rebound.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachment1IsUndefined => _attachment1Fn == _undefinedFn_attachment1;

    /// <summary>
    /// second connection attatchment object
    /// </summary>
    public new GearAttachment Attachment2
    {
        // Same scheme as Attachment1. A bare instance throws the attachment2 undefined exception
        // here until it is set.
        get
        {
            if (_attachment2Fn == null)
            {
                return _attachment2;
            }

            var fn = _attachment2Fn;
            _attachment2Fn = Object._circularEvaluationSentinel<GearAttachment>;
            try
            {
                _attachment2 = fn();
            }
            catch (CircularEvaluationException ex)
            {
                throw new CircularEvaluationException(this._attachment2Model, inner: ex.Value != null ? ex : null);
            }
            finally { _attachment2Fn = fn; }
            return _attachment2;
        }
        set
        {
            _attachment2Fn = null;
            _attachment2 = value;
            _triggerUpdateEvent(_ModelAttributes?.attachment2);
        }
    }
    /// model value for attribute Interaction::attachment2
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _attachment2Model => _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment2"));

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachment2IsDefault => _attachment2Model == null || _attachment2Model.IsDefault;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachment2IsUndefined => _attachment2Fn == _undefinedFn_attachment2;

    /// <summary>
    /// gear ratios
    /// </summary>
    public new ObjList<System.Double> GearRatios
    {
        // After _initialize has stored the default, _gearRatiosFn is null, so reads return the
        // stored list object directly.
        get
        {
            if (_gearRatiosFn == null)
            {
                return _gearRatios;
            }

            var fn = _gearRatiosFn;
            _gearRatiosFn = Object._circularEvaluationSentinel<ObjList<System.Double>>;
            try
            {
                _gearRatios = fn();
            }
            catch (CircularEvaluationException ex)
            {
                throw new CircularEvaluationException(this._gearRatiosModel, inner: ex.Value != null ? ex : null);
            }
            finally { _gearRatiosFn = fn; }
            return _gearRatios;
        }
        set
        {
            // Replaces the whole list reference and raises the update event for gearRatios.
            _gearRatiosFn = null;
            _gearRatios = value;
            _triggerUpdateEvent(_ModelAttributes?.gearRatios);
        }
    }
    /// model value for attribute Interaction::gearRatios
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _gearRatiosModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("gearRatios"));

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _gearRatiosIsDefault => _gearRatiosModel == null || _gearRatiosModel.IsDefault;

    /// <summary>
    /// True only between _preInitialize and _initialize, unless the thrower is reinstalled.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _gearRatiosIsUndefined => _gearRatiosFn == _undefinedFn_gearRatios;

    /// <summary>
    /// gear
    /// </summary>
    public System.Int64 Gear
    {
        // _gearFn is null from _preInitialize on, so Gear returns _gear directly unless a delegate
        // is assigned to _gearFn.
        get
        {
            if (_gearFn == null)
            {
                return _gear;
            }

            var fn = _gearFn;
            _gearFn = Object._circularEvaluationSentinel<System.Int64>;
            try
            {
                _gear = fn();
            }
            catch (CircularEvaluationException ex)
            {
                throw new CircularEvaluationException(this._gearModel, inner: ex.Value != null ? ex : null);
            }
            finally { _gearFn = fn; }
            return _gear;
        }
        set
        {
            // Example: Gear = 2 drops any delegate, stores 2 and raises the update event for the
            // gear attribute.
            _gearFn = null;
            _gear = value;
            _triggerUpdateEvent(_ModelAttributes?.gear);
        }
    }
    /// model value for attribute gear
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _gearModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("gear"));

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _gearIsDefault => _gearModel == null || _gearModel.IsDefault;

    /// <summary>
    /// Compares _gearFn with _undefinedFn_gear. _preInitialize sets _gearFn to null, not to that
    /// thrower.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _gearIsUndefined => _gearFn == _undefinedFn_gear;

    /// <summary>
    /// Constructor for no pre-allocation of children tree
    /// </summary>
    public static GearBoxInteraction _preConstructor()
    {
        // The instance's model value is the type's shared default value, so the *Model lookups
        // find the defaults declared in _initModel.
        var _this = new GearBoxInteraction(Object.OnlyAllocate)
            { _ModelValue = (EntityValue)ModelType.DefaultValue };
        _this._preInitialize();
        return _this;
    }

    /// <summary>
    /// Constructor for Brick to instantiate without parameters
    /// </summary>
    public static GearBoxInteraction _constructor()
    {
        // An interaction built this way keeps both attachments undefined, so reading Attachment1
        // throws until it is assigned. The connector instead builds with _preConstructor and
        // _initialize and then rebinds both delegates.
        var _this = _preConstructor();
        _this._initialize();
        _this._TriggerOnInit();
        return _this;
    }

    /// <summary>
    /// This constructor is meant to be called by brick, use the static Create method
    /// </summary>
    public GearBoxInteraction(Object._OnlyAllocate a) : base(a)
    { }

    /// @hidden
    public GearBoxInteraction() : base()
    { }

    /// <param name="name"> name of the attribute</param>
    /// <returns>The attribute value</returns>
    public new object this[string name]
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
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Brick.Type _ModelType => ModelType;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;

    public static new GearBoxInteraction Create()
    {
        // The as-cast yields null if CreateInstance returns an object that is not a
        // GearBoxInteraction.
        return ModelType.CreateInstance() as GearBoxInteraction;
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public new static Brick.Type ModelType
    {
        get
        {
            // Registers on first use and runs _initModel while the type is still Uninitialized.
            // _preConstructor reads this, so construction triggers it.
            registerModel();
            if (_modelType!.LoadState == LoadState.Uninitialized)
            {
                _initModel((EntityType)_modelType);
            }
            return _modelType;
        }
    }
    public override void _TriggerOnInit()
    {
        // Idempotent, because _initialized is set before any child is visited.
        if (_initialized)
        {
            return;
        }

        _initialized = true;
        // The fields are read rather than the properties, so attachments still behind the
        // undefined throwers are skipped instead of throwing. gearRatios holds plain doubles and
        // is not cascaded.
        if (_attachment1 != null) _attachment1._TriggerOnInit();
        if (_attachment2 != null) _attachment2._TriggerOnInit();
        base._TriggerDynamicChildrenOnInit();
        OnInit();
    }
    public void _defaultAllocator()
    {
        base._defaultAllocator();
    }
    public void _preInitialize()
    {
        base._preInitialize();
        // Both attachments are marked undefined and are not given defaults by _initialize, unlike
        // gearRatios.
        _attachment1Fn = _undefinedFn_attachment1;
        _attachment2Fn = _undefinedFn_attachment2;
        // interactionType is set as a fixed value with no delegate, matching the GearBox default
        // declared in _initModel.
        _interactionType = @"GearBox";
        _interactionTypeFn = null;
        _gearRatiosFn = _undefinedFn_gearRatios;
        // gear gets its fixed default 0 here, and _initialize does not touch it.
        _gear = 0;
        _gearFn = null;
    }
    public void _initialize()
    {
        // Only a still-undefined gearRatios is replaced, so a list assigned between _preInitialize
        // and _initialize is kept.
        if (_gearRatiosFn == _undefinedFn_gearRatios)
        {
            _gearRatiosFn = null;
            _gearRatios = _default_gearRatios(this, default);
        }
        base._initialize();
    }
    public static GearAttachment _undefinedFn_attachment1()
    {
        throw new Exception("Physics.DriveTrain.GearBoxInteraction.attachment1 is undefined");
    }
    public static GearAttachment _undefinedFn_attachment2()
    {
        throw new Exception("Physics.DriveTrain.GearBoxInteraction.attachment2 is undefined");
    }
    /// <summary>
    /// Installed by _preInitialize as both the undefined marker and the value read before
    /// _initialize, which throws if called.
    /// </summary>
    public static ObjList<System.Double> _undefinedFn_gearRatios()
    {
        throw new Exception("Physics.DriveTrain.GearBoxInteraction.gearRatios is undefined");
    }
    public static System.Int64 _undefinedFn_gear()
    {
        throw new Exception("Physics.DriveTrain.GearBoxInteraction.gear is undefined");
    }

    /// <summary>
    /// Implicit default initializer function for Physics.DriveTrain.GearBoxInteraction::gearRatios, gear ratios
    /// Returns the value which would be set to the GearRatios property 
    /// if the value of gearRatios was not specified in the model 
    /// </summary>
    public static ObjList<System.Double> _default_gearRatios(GearBoxInteraction _this, ObjList<System.Double> _val)
    {
        // _initialize passes null here, so each initialised interaction gets its own new empty
        // list. A non-null list passed in is returned untouched.
        if (_val == null)
        {
            _val = new ObjList<System.Double>();
        }
        return _val;
    }
}
