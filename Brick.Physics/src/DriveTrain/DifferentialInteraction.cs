/*
 * Ties the model type "Physics.DriveTrain.DifferentialInteraction" to this C# class, and exposes
 * its two model attributes, inputAttachment and outputAttachments, as properties. The static
 * ModelType getter registers the type on first use and then fills in its metadata through
 * _initModel: constructors, attributes, and a default interactionType of "Differential".
 * _constructor runs the setup in order: _preConstructor allocates and binds the default model
 * value, _preInitialize marks outputAttachments as undefined, _initialize swaps that for an empty
 * list, and _TriggerOnInit runs once. Each property either returns a stored value or evaluates a
 * stored function, with a guard against circular evaluation.
 */
using Brick.Scene;
using Serilog;
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Brick.Physics.DriveTrain
{
    public partial class DifferentialInteraction : Interaction, IDifferentialInteraction
    {
        /// <summary>
        /// Stays null until registerModel runs, so the ModelType getter always calls registerModel
        /// before reading it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public GearAttachment _inputAttachment;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Func<GearAttachment> _inputAttachmentFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ObjList<GearAttachment> _outputAttachments;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Func<ObjList<GearAttachment>> _outputAttachmentsFn;

        /// <summary>
        /// Allocates without calling OnCreate, so _preConstructor gets its defaults from
        /// _preInitialize and _initialize instead.
        /// </summary>
        public DifferentialInteraction(_OnlyAllocate a) : base(a)
        {
        }
        /// <summary>
        /// Here _outputAttachmentsFn is still null, so OnCreate reads the null field and assigns a
        /// new list through the setter, which also raises an update event.
        /// </summary>
        public DifferentialInteraction()
        {
            OnCreate();
        }

        /// <summary>
        /// Hides the base indexer but forwards both get and set to it unchanged.
        /// </summary>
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
        private void OnCreate()
        {
            if (OutputAttachments == null)
            {
                OutputAttachments = new ObjList<GearAttachment>();
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        /// <summary>
        /// Builds the instance through the registered model type; the as cast yields null if the
        /// created object is not a DifferentialInteraction.
        /// </summary>
        public static DifferentialInteraction Create() => ModelType.CreateInstance() as DifferentialInteraction;
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.DifferentialInteraction"), null);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public new static Type ModelType
        {
            get
            {
                registerModel();
                // Only Uninitialized starts setup, and _initModel sets Loading first, so a nested
                // read during setup returns the half-built type instead of starting setup again.
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel(_modelType as EntityType);
                }
                return _modelType;
            }
        }
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = @"";
            t.Origin = Brick.Physics.Interaction.ModelType as EntityType;
            // The methods are looked up by name through reflection; if a name does not match, the
            // property gets null.
            t.CompiledConstructor = typeof(DifferentialInteraction).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(DifferentialInteraction).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(DifferentialInteraction).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            t.CompiledInitializer = typeof(DifferentialInteraction).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            // The data initializer is an expression that calls the static _constructor with no
            // arguments.
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

            {
                var a = new Attribute
                {
                    Name = Brick.Name.Unsafe("inputAttachment"),
                    Type = GearAttachment.ModelType
                };
                _ModelAttributes.inputAttachment = a;
                // inputAttachment defaults to a Null value of type GearAttachment, which matches
                // _preInitialize leaving the field null.
                a.Value = new Null(Brick.Physics.DriveTrain.GearAttachment.ModelType);
                a.Value.Name = Brick.Name.Unsafe("inputAttachment");
                t.AddAttribute(a);
            }

            {
                var a = new Attribute
                {
                    Name = Brick.Name.Unsafe("outputAttachments"),
                    Type = _List.ModelType.GetGenericInstance(new Type[] { Brick.Physics.DriveTrain.GearAttachment.ModelType })
                };
                _ModelAttributes.outputAttachments = a;
                // outputAttachments defaults to an empty list value of the generic list type over
                // GearAttachment.
                a.Value = _List.ModelType.GetGenericInstance(new Type[] { Brick.Physics.DriveTrain.GearAttachment.ModelType }).CreateValue();
                a.Value.Name = Brick.Name.Unsafe("outputAttachments");
                t.AddAttribute(a);
            }
            {
                // Overrides the inherited interactionType default in this type's DefaultValue,
                // which matches _interactionType being set in _preInitialize.
                var _val2 = _String.ModelType.CreateValue();
                _val2.Val = "Differential";
                _val2.Name = Brick.Name.Unsafe("interactionType");
                t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), _val2);
            }
            // Loaded is set only after all attributes and defaults are in place.
            t.LoadState = LoadState.Loaded;
        }

        public GearAttachment InputAttachment
        {
            get
            {
                if (_inputAttachmentFn == null)
                {
                    return _inputAttachment;
                }
                else
                {
                    var _fn = _inputAttachmentFn;
                    // While _fn runs, any read of this property from inside it calls the sentinel
                    // instead of calling _fn again, which prevents unbounded recursion.
                    _inputAttachmentFn = _circularEvaluationSentinel<GearAttachment>;
                    try
                    {
                        _inputAttachment = _fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        // The caught exception is kept as the inner exception only if it carries a
                        // Value; otherwise the rethrown exception, tagged with this attribute's
                        // model value, starts the chain.
                        var inner = (e.Value != null) ? e : null;
                        throw new CircularEvaluationException(_inputAttachmentModel, inner);
                    }
                    finally
                    {
                        // Puts the function back even when it throws, so the function runs again
                        // on every read and the field only caches the latest result.
                        _inputAttachmentFn = _fn;
                    }
                    return _inputAttachment;
                }
            }
            set
            {
                // Clearing the function makes later reads return the assigned value; the event
                // gets null if _initModel has not yet filled the attribute.
                _inputAttachmentFn = null;
                _inputAttachment = value;
                _triggerUpdateEvent(_ModelAttributes?.inputAttachment);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _inputAttachmentModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("inputAttachment"));
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _inputAttachmentIsDefault => (_inputAttachmentModel == null) || _inputAttachmentModel.IsDefault;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _inputAttachmentIsUndefined => _inputAttachmentFn == _undefinedFn_inputAttachment;
        /// <summary>
        /// While this is installed, reading InputAttachment throws instead of returning a value.
        /// </summary>
        public static GearAttachment _undefinedFn_inputAttachment() => throw new Exception("Physics.DriveTrain.DifferentialInteraction.inputAttachment is undefined");

        /// <summary>
        /// Uses the same function-or-stored-value scheme and circular-evaluation guard as
        /// InputAttachment.
        /// </summary>
        public ObjList<GearAttachment> OutputAttachments
        {
            get
            {
                if (_outputAttachmentsFn == null)
                {
                    return _outputAttachments;
                }
                else
                {
                    var _fn = _outputAttachmentsFn;
                    _outputAttachmentsFn = _circularEvaluationSentinel<ObjList<GearAttachment>>;
                    try
                    {
                        _outputAttachments = _fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        var inner = (e.Value != null) ? e : null;
                        throw new CircularEvaluationException(_outputAttachmentsModel, inner);
                    }
                    finally
                    {
                        _outputAttachmentsFn = _fn;
                    }
                    return _outputAttachments;
                }
            }
            set
            {
                _outputAttachmentsFn = null;
                _outputAttachments = value;
                _triggerUpdateEvent(_ModelAttributes?.outputAttachments);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _outputAttachmentsModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("outputAttachments"));
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _outputAttachmentsIsDefault => (_outputAttachmentsModel == null) || _outputAttachmentsModel.IsDefault;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _outputAttachmentsIsUndefined => _outputAttachmentsFn == _undefinedFn_outputAttachments;
        public static ObjList<GearAttachment> _undefinedFn_outputAttachments() => throw new Exception("Physics.DriveTrain.DifferentialInteraction.outputAttachments is undefined");

        /// <summary>
        /// Holds the Attribute objects that _initModel creates, so the setters can name the
        /// attribute when raising update events.
        /// </summary>
        new public class ModelAttributes : Interaction.ModelAttributes
        {
            public Attribute inputAttachment;
            public Attribute outputAttachments;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static DifferentialInteraction.ModelAttributes _ModelAttributes = new DifferentialInteraction.ModelAttributes();
        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before RegisterCompiledType is called, so a nested call made during
        /// registration returns at once.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.DifferentialInteraction", "DifferentialInteraction", typeof(DifferentialInteraction), ModelPath, _initModel); }
        /// <summary>
        /// Not added as an attribute in _initModel, so it does not appear in the model type or its
        /// default value.
        /// </summary>
        public bool LockEnable { get; set; }
        public static DifferentialInteraction _preConstructor()
        {
            var _instance = new DifferentialInteraction(Brick.Object.OnlyAllocate);
            // Binds the instance to the shared type default value; ModelType also ensures the type
            // is registered and loaded first.
            _instance._ModelValue = (EntityValue)ModelType.DefaultValue;
            _instance._preInitialize();
            return _instance;
        }
        public static DifferentialInteraction _constructor()
        {
            var _instance = _preConstructor();
            _instance._initialize();
            _instance._TriggerOnInit();
            return _instance;
        }
        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        public void _preInitialize()
        {
            base._preInitialize();
            _inputAttachment = default;
            _inputAttachmentFn = null;
            // outputAttachments starts out undefined, whereas inputAttachment starts as null with
            // no function.
            _outputAttachmentsFn = _undefinedFn_outputAttachments;
            _interactionType = "Differential";
            _interactionTypeFn = null;
        }
        public void _initialize()
        {
            // The empty default is applied only if nothing set the property or installed a
            // function between _preInitialize and this call.
            if (_outputAttachmentsFn == _undefinedFn_outputAttachments)
            {
                _outputAttachmentsFn = null;
                _outputAttachments = _default_outputAttachments(this, null);
            }
            base._initialize();
        }
        /// <summary>
        /// Returns _val when it is given, or a new empty list for null; _initialize passes null, so
        /// each instance gets its own list.
        /// </summary>
        public static ObjList<GearAttachment> _default_outputAttachments(DifferentialInteraction _this, ObjList<GearAttachment> _val)
        {
            if (_val == null)
            {
                _val = new ObjList<GearAttachment>();
            }
            return _val;
        }

        public override void _TriggerOnInit()
        {
            // The _initialized flag makes repeat calls do nothing, so the input attachment,
            // dynamic children and OnInit each fire at most once per instance.
            if (_initialized)
                return;
            _initialized = true;
            _inputAttachment?._TriggerOnInit();
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
    }
}
