/*
 * Defines the compiled model and runtime object for a connector that joins two gear attachments
 * through a gear box interaction. On the static side, the type is registered once with the module,
 * and the first access to ModelType fills in its attributes, default values and the construction
 * hooks found by reflection. Instances are built in a fixed order: _preConstructor allocates and
 * runs _preInitialize, then _constructor runs _initialize and _TriggerOnInit. Each attribute is a
 * stored field plus an optional getter delegate. While the delegate is non-null, every read
 * re-runs it, and a setter drops it. The default interaction reads this connector's attachments
 * through closures, so it follows later changes to them.
 */
using System.Reflection;
using System;
namespace Brick.Physics.DriveTrain;


public partial class GearBoxConnector : Connector, IGearBoxConnector
{


    /// <summary>
    /// Fills the entity type in place. LoadState is Loading while attributes are added and becomes
    /// Loaded only at the end, so the Uninitialized check in ModelType will not run this again. The
    /// four hooks are looked up by name with public and non-public flags. If _constructor,
    /// _preConstructor, _preInitialize or _initialize is renamed, GetMethod returns null for it.
    /// </summary>
    private static void _initModel(EntityType t)
    {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "Gear box connecor with multiple gears";
        t.Origin = (EntityType)Connector.ModelType;
        t.CompiledConstructor = typeof(GearBoxConnector).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        t.CompiledPreConstructor = typeof(GearBoxConnector).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        t.CompiledPreInitializer = typeof(GearBoxConnector).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        t.CompiledInitializer = typeof(GearBoxConnector).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        // The default value builds objects through _constructor in two ways: directly through
        // ValFn, and as a LINQ call expression on the reflected CompiledConstructor with no
        // arguments. The expression form depends on the GetMethod lookup above having found
        // _constructor.
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, Array.Empty<System.Linq.Expressions.Expression>());
        // Both attachments default to a typed Null value rather than a C# null, so the model
        // carries a named element for each attachment even when none is given.
        Brick.Attribute attribute_0 = new Brick.Attribute { Name = Brick.Name.Unsafe("attachment1"), Type = GearAttachment.ModelType };
        _ModelAttributes.attachment1 = attribute_0;
        attribute_0.Value = new Null(GearAttachment.ModelType);
        attribute_0.Value.Name = Brick.Name.Unsafe("attachment1");
        t.AddAttribute(attribute_0);
        Brick.Attribute attribute_1 = new Brick.Attribute { Name = Brick.Name.Unsafe("attachment2"), Type = GearAttachment.ModelType };
        _ModelAttributes.attachment2 = attribute_1;
        attribute_1.Value = new Null(GearAttachment.ModelType);
        attribute_1.Value.Name = Brick.Name.Unsafe("attachment2");
        t.AddAttribute(attribute_1);
        // The interaction default is a full GearBoxInteraction value. Its attachment1 and
        // attachment2 are references to this.attachment1 and this.attachment2, and its name is the
        // string interaction. This is the model-level counterpart of what _default_interaction
        // wires up in code.
        Brick.Attribute attribute_2 = new Brick.Attribute { Name = Brick.Name.Unsafe("interaction"), Type = GearBoxInteraction.ModelType };
        _ModelAttributes.interaction = attribute_2;
        attribute_2.Value = GearBoxInteraction.ModelType.CreateValue();
        attribute_2.Value.Name = Brick.Name.Unsafe("interaction");
        attribute_2.Value.Origin = GearBoxInteraction.ModelType.DefaultValue;
        // The compiled initializer for this value is GearBoxInteraction._constructor, which runs
        // the interaction's full construction, including its _TriggerOnInit.
        attribute_2.Value.LinqCompiledInitializer = new Func<GearBoxInteraction>(GearBoxInteraction._constructor);
        Value value_0 = new ValueRef
        {
            Target = (TypePath)"this.attachment1",
            Type = GearAttachment.ModelType,
            Declaration = "this.attachment1",
            Name = Brick.Name.Unsafe("attachment1")
        };
        ((EntityValue)attribute_2.Value).Set("attachment1", value_0);
        Value value_1 = new ValueRef
        {
            Target = (TypePath)"this.attachment2",
            Type = GearAttachment.ModelType,
            Declaration = "this.attachment2",
            Name = Brick.Name.Unsafe("attachment2")
        };
        ((EntityValue)attribute_2.Value).Set("attachment2", value_1);
        Value value_2 = _String.ModelType.CreateValue();
        value_2.Val = "interaction";
        value_2.Name = Brick.Name.Unsafe("name");
        ((EntityValue)attribute_2.Value).Set("name", value_2);
        t.AddAttribute(attribute_2);
        t.LoadState = LoadState.Loaded;
    }
    /// <summary>
    /// Guards registerModel so RegisterCompiledType is called at most once. The flag is set before
    /// that call, so a re-entrant call during registration returns at once.
    /// </summary>
    private static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.GearBoxConnector", "GearBoxConnector", typeof(GearBoxConnector), ModelPath, _initModel); }

    /// @category [auto]
    public class ModelAttributes : Connector.ModelAttributes
    {
        /// <summary>
        /// These are filled by _initModel with the Attribute objects it registers. The setters pass
        /// them to _triggerUpdateEvent to say which attribute changed.
        /// </summary>
        public Brick.Attribute attachment1;
        public Brick.Attribute attachment2;
        public Brick.Attribute interaction;
    }

    /// @category [auto]
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.GearBoxConnector"));

    /// <summary>
    /// Assigned by registerModel and read by ModelType; it stays null until one of them first runs.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Brick.Type _modelType = null;

    /// <summary>
    /// One static holder for the whole type. Its entries stay null until _initModel assigns them,
    /// and until then the setters pass null to _triggerUpdateEvent.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public new static GearBoxConnector.ModelAttributes _ModelAttributes = new GearBoxConnector.ModelAttributes();

    /// <summary>
    /// Returned as-is while _attachment1Fn is null, and overwritten each time that delegate is
    /// evaluated.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public GearAttachment _attachment1 = default;

    /// <summary>
    /// When non-null, every read of Attachment1 re-runs this delegate, and the result is not reused
    /// on the next read. The setter clears it.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<GearAttachment> _attachment1Fn = null;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public GearAttachment _attachment2 = default;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<GearAttachment> _attachment2Fn = null;

    /// <summary>
    /// _interactionFn holds _undefinedFn_interaction from _preInitialize until _initialize replaces
    /// it with a stored default.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public GearBoxInteraction _interaction = default;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<GearBoxInteraction> _interactionFn = null;

    /// <summary>
    /// first connection attatchment object
    /// </summary>
    public new GearAttachment Attachment1
    {
        // The delegate is kept, not consumed, so with a bound delegate two reads evaluate it twice
        // and may return different attachments.
        get
        {
            if (_attachment1Fn == null)
            {
                return _attachment1;
            }

            var fn = _attachment1Fn;
            // While fn runs, the sentinel is installed, so a re-entrant read of this same property
            // reaches the sentinel instead of recursing into fn. The finally block puts fn back
            // whether fn returns or throws.
            _attachment1Fn = Object._circularEvaluationSentinel<GearAttachment>;
            try
            {
                _attachment1 = fn();
            }
            catch (CircularEvaluationException ex)
            {
                // Rethrows tagged with this attribute's model value. The inner exception is kept
                // only when it carries a Value. Other exceptions, such as the plain Exception from
                // an undefined thrower, pass through unchanged.
                throw new CircularEvaluationException(this._attachment1Model, inner: ex.Value != null ? ex : null);
            }
            finally { _attachment1Fn = fn; }
            return _attachment1;
        }
        set
        {
            // Clearing the delegate first fixes the assigned value, so later reads return it
            // instead of re-running a default or a reference.
            _attachment1Fn = null;
            _attachment1 = value;
            _triggerUpdateEvent(_ModelAttributes?.attachment1);
        }
    }
    /// model value for attribute Connector::attachment1
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _attachment1Model => _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment1"));

    /// <summary>
    /// True when the model has no attachment1 element or that element reports itself as default.
    /// This checks the model value, not the stored field.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachment1IsDefault => _attachment1Model == null || _attachment1Model.IsDefault;

    /// <summary>
    /// _preInitialize here sets _attachment1Fn to null rather than to this thrower, so this stays
    /// false unless _undefinedFn_attachment1 is assigned explicitly.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachment1IsUndefined => _attachment1Fn == _undefinedFn_attachment1;

    /// <summary>
    /// second connection attatchment object
    /// </summary>
    public new GearAttachment Attachment2
    {
        // Uses the same evaluate-with-sentinel scheme as Attachment1, with its own field, delegate
        // and model element.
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
    /// model value for attribute Connector::attachment2
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _attachment2Model => _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment2"));

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachment2IsDefault => _attachment2Model == null || _attachment2Model.IsDefault;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachment2IsUndefined => _attachment2Fn == _undefinedFn_attachment2;

    /// <summary>
    /// gear box interaction between attachments
    /// </summary>
    public GearBoxInteraction Interaction
    {
        // Once _initialize has stored the default, _interactionFn is null and this returns the
        // same interaction object on every read.
        get
        {
            if (_interactionFn == null)
            {
                return _interaction;
            }

            var fn = _interactionFn;
            _interactionFn = Object._circularEvaluationSentinel<GearBoxInteraction>;
            try
            {
                _interaction = fn();
            }
            catch (CircularEvaluationException ex)
            {
                throw new CircularEvaluationException(this._interactionModel, inner: ex.Value != null ? ex : null);
            }
            finally { _interactionFn = fn; }
            return _interaction;
        }
        set
        {
            _interactionFn = null;
            _interaction = value;
            _triggerUpdateEvent(_ModelAttributes?.interaction);
        }
    }
    /// model value for attribute interaction
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _interactionModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("interaction"));

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _interactionIsDefault => _interactionModel == null || _interactionModel.IsDefault;

    /// <summary>
    /// True from _preInitialize until _initialize installs the default interaction.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _interactionIsUndefined => _interactionFn == _undefinedFn_interaction;

    /// <summary>
    /// Constructor for no pre-allocation of children tree
    /// </summary>
    public static GearBoxConnector _preConstructor()
    {
        // The new instance takes the type's default value as its _ModelValue, so the *Model
        // lookups resolve against the type defaults.
        var _this = new GearBoxConnector(Object.OnlyAllocate)
            { _ModelValue = (EntityValue)ModelType.DefaultValue };
        _this._preInitialize();
        return _this;
    }

    /// <summary>
    /// Constructor for Brick to instantiate without parameters
    /// </summary>
    public static GearBoxConnector _constructor()
    {
        // The order matters. _preInitialize marks interaction undefined, _initialize supplies the
        // default interaction, and only then does _TriggerOnInit run, so its cascade reaches that
        // interaction.
        var _this = _preConstructor();
        _this._initialize();
        _this._TriggerOnInit();
        return _this;
    }
    /// <summary>
    /// ReadyToUse and Use both report true unconditionally for this connector.
    /// </summary>
    public override System.Boolean ReadyToUse()
    {
        return true;
    }
    public override System.Boolean Use()
    {
        return true;
    }

    /// <summary>
    /// This constructor is meant to be called by brick, use the static Create method
    /// </summary>
    public GearBoxConnector(Object._OnlyAllocate a) : base(a)
    { }

    /// @hidden
    public GearBoxConnector() : base()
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

    public static new GearBoxConnector Create()
    {
        // The as-cast yields null if CreateInstance returns something that is not a
        // GearBoxConnector.
        return ModelType.CreateInstance() as GearBoxConnector;
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public new static Brick.Type ModelType
    {
        get
        {
            // Both _preConstructor and Create read ModelType, so either one registers and
            // initialises the type on first use.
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
        // Idempotent. _initialized is set before the children are visited, so a child that reaches
        // back to this connector returns at once.
        if (_initialized)
        {
            return;
        }

        _initialized = true;
        // Only stored fields are checked, so an attachment still behind an unread delegate is not
        // initialised here. The default interaction, stored by _initialize, is.
        if (_attachment1 != null) _attachment1._TriggerOnInit();
        if (_attachment2 != null) _attachment2._TriggerOnInit();
        if (_interaction != null) _interaction._TriggerOnInit();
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
        // Attachments start as null with no delegate, so reading them returns null rather than
        // throwing. Only interaction is marked undefined, to be filled by _initialize.
        _attachment1 = default;
        _attachment1Fn = null;
        _attachment2 = default;
        _attachment2Fn = null;
        _interactionFn = _undefinedFn_interaction;
    }
    public void _initialize()
    {
        // Only a still-undefined interaction is replaced, so an interaction assigned between
        // _preInitialize and _initialize is kept.
        if (_interactionFn == _undefinedFn_interaction)
        {
            _interactionFn = null;
            _interaction = _default_interaction(this, default);
        }
        base._initialize();
    }
    /// <summary>
    /// The thrower also serves as a marker: the *IsUndefined checks compare delegates against it by
    /// reference.
    /// </summary>
    public static GearAttachment _undefinedFn_attachment1()
    {
        throw new Exception("Physics.DriveTrain.GearBoxConnector.attachment1 is undefined");
    }
    public static GearAttachment _undefinedFn_attachment2()
    {
        throw new Exception("Physics.DriveTrain.GearBoxConnector.attachment2 is undefined");
    }
    public static GearBoxInteraction _undefinedFn_interaction()
    {
        throw new Exception("Physics.DriveTrain.GearBoxConnector.interaction is undefined");
    }

    /// <summary>
    /// Implicit default initializer function for Physics.DriveTrain.GearBoxConnector::interaction, gear box interaction between attachments
    /// Returns the value which would be set to the Interaction property 
    /// if the value of interaction was not specified in the model 
    /// </summary>
    public static GearBoxInteraction _default_interaction(GearBoxConnector _this, GearBoxInteraction _val)
    {
        // _initialize passes null here. A caller-supplied interaction is reused and only rewired.
        if (_val == null)
        {
            // The interaction is built with _preConstructor and _initialize but not
            // _TriggerOnInit. The connector's own _TriggerOnInit later cascades to it.
            _val = GearBoxInteraction._preConstructor();
            _val._initialize();
        }
        // These are closures over _this, not copies. After connector.Attachment1 = a, reading the
        // interaction's Attachment1 returns a without the interaction being touched.
        _val._attachment1Fn = () => _this.Attachment1;
        _val._attachment2Fn = () => _this.Attachment2;
        // The name is written to fields directly, so no update event fires for it.
        _val._nameFn = null;
        _val._name = "interaction";
        return _val;
    }
}
