/*
 * Defines a model-backed gear interaction between two gear attachments. It carries a gear ratio
 * and a torque range whose defaults are 1, negative infinity and positive infinity. Reading
 * ModelType registers the type once and runs _initModel, which records attribute descriptors and
 * default values on the shared type descriptor and points it at the static construction methods.
 * Instances are built by _constructor in a fixed order: allocate and bind to the type's default
 * value, then _preInitialize, _initialize and _TriggerOnInit. Each attribute is a stored field
 * paired with an optional delegate; when the delegate is set, every read of the property evaluates
 * it, with a guard against cycles.
 */
using Brick.Math;
using Brick.Scene;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
namespace Brick.Physics.DriveTrain
{
    public partial class GearInteraction : Interaction, IGearInteraction, IInteraction, IObject
    {
        /// <summary>
        /// Type descriptor returned by RegisterCompiledType; it is null until registerModel runs,
        /// so it is read only through ModelType.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;
        /// <summary>
        /// Each attribute below is a pair: the field holds the last stored or evaluated value, and
        /// the matching Fn delegate, when non-null, supplies the value on every read of the
        /// property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public GearAttachment _attachment1;
        /// <summary>
        /// Null means Attachment1 returns _attachment1 directly; the undefined placeholder makes
        /// reads throw; while a read is in progress it holds the cycle sentinel; any other delegate
        /// is evaluated on each read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<GearAttachment> _attachment1Fn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public GearAttachment _attachment2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<GearAttachment> _attachment2Fn;
        /// <summary>
        /// Starts at 1 in _preInitialize, matching the model default set in _initModel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _gearRatio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<double> _gearRatioFn;
        /// <summary>
        /// Starts at negative infinity, so every finite torque lies above it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _minTorque;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<double> _minTorqueFn;
        /// <summary>
        /// Starts at positive infinity, so with the minimum at negative infinity no finite torque
        /// falls outside the range.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _maxTorque;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<double> _maxTorqueFn;

        /// <summary>
        /// Plain auto-property with no model attribute: setting it raises no update event, and
        /// _preInitialize does not reset it.
        /// </summary>
        public double CurrentTorque { get; set; }

        public GearInteraction(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
        {
        }

        public GearInteraction()
        {
        }

        /// <summary>
        /// Forwards name-based access to the base indexer unchanged.
        /// </summary>
        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType
        {
            get { return ModelType; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath
        {
            get { return ModelPath; }
        }

        /// <summary>
        /// Builds through the type descriptor; the as cast yields null if the descriptor produces
        /// something other than a GearInteraction.
        /// </summary>
        public static GearInteraction Create()
        {
            return ModelType.CreateInstance() as GearInteraction;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                // registerModel returns at once after its first call, so repeated reads register
                // only once.
                registerModel();
                // _initModel sets the state to Loading before anything else, so a read of
                // ModelType during initialization returns the partly built descriptor instead of
                // starting initialization again.
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "Gear interaction with no memory of position";
            // Reading Interaction.ModelType here registers and initializes the base type first if
            // that has not happened yet.
            t.Origin = (EntityType)Interaction.ModelType;
            // These four lookups are by method name through reflection; renaming _constructor,
            // _preConstructor, _preInitialize or _initialize leaves the matching handle null.
            t.CompiledConstructor = typeof(GearInteraction).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(GearInteraction).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(GearInteraction).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledInitializer = typeof(GearInteraction).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            // The default value produces fresh instances through _constructor, and the expression
            // built below calls the same method with no arguments.
            t.DefaultValue.ValFn = new System.Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

            // The attachments get no default value, which matches _preInitialize leaving them
            // undefined.
            Attribute attachment1 = new Attribute { Name = Brick.Name.Unsafe("attachment1"), Type = GearAttachment.ModelType };
            // Storing each descriptor in _ModelAttributes lets the property setters pass it to
            // _triggerUpdateEvent.
            _ModelAttributes.attachment1 = attachment1;
            t.AddAttribute(attachment1);

            Attribute attachment2 = new Attribute { Name = Brick.Name.Unsafe("attachment2"), Type = GearAttachment.ModelType };
            _ModelAttributes.attachment2 = attachment2;
            t.AddAttribute(attachment2);

            Attribute gearRatio = new Attribute { Name = Brick.Name.Unsafe("gearRatio"), Type = _Real.ModelType };
            _ModelAttributes.gearRatio = gearRatio;
            // The defaults for gearRatio, minTorque and maxTorque repeat the values _preInitialize
            // assigns; changing one without the other makes the model default and a fresh instance
            // disagree.
            gearRatio.Value = _Real.ModelType.CreateValue();
            gearRatio.Value.Val = 1;
            gearRatio.Value.Name = Brick.Name.Unsafe("gearRatio");
            t.AddAttribute(gearRatio);

            Attribute minTorque = new Attribute { Name = Brick.Name.Unsafe("minTorque"), Type = _Real.ModelType };
            _ModelAttributes.minTorque = minTorque;
            minTorque.Value = _Real.ModelType.CreateValue();
            minTorque.Value.Val = double.NegativeInfinity;
            minTorque.Value.Name = Brick.Name.Unsafe("minTorque");
            t.AddAttribute(minTorque);

            Attribute maxTorque = new Attribute { Name = Brick.Name.Unsafe("maxTorque"), Type = _Real.ModelType };
            _ModelAttributes.maxTorque = maxTorque;
            maxTorque.Value = _Real.ModelType.CreateValue();
            maxTorque.Value.Val = double.PositiveInfinity;
            maxTorque.Value.Name = Brick.Name.Unsafe("maxTorque");
            t.AddAttribute(maxTorque);

            // interactionType is not declared as an attribute here; only its entry on this type's
            // default value is set to Gear.
            Value interactionType = _String.ModelType.CreateValue();
            interactionType.Val = "Gear";
            interactionType.Name = Brick.Name.Unsafe("interactionType");
            t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), interactionType);
            // The type is marked Loaded only after every attribute and default is in place.
            t.LoadState = LoadState.Loaded;
        }

        public GearAttachment Attachment1
        {
            get
            {
                // With no delegate, the property behaves as a plain stored value.
                if (_attachment1Fn == null)
                {
                    return _attachment1;
                }
                System.Func<GearAttachment> fn = _attachment1Fn;
                // Swapping in the sentinel before calling fn means that if fn reads Attachment1
                // again, directly or through other objects, the nested read calls the sentinel
                // rather than recursing into fn.
                _attachment1Fn = new System.Func<GearAttachment>(Object._circularEvaluationSentinel<GearAttachment>);
                try
                {
                    // The result is kept in the field, so _TriggerOnInit and later fast reads see
                    // the last evaluated value.
                    _attachment1 = fn();
                }
                catch (CircularEvaluationException ex)
                {
                    // Rethrown with this attribute's model element attached; the caught exception
                    // is kept as the inner one only when its Value is non-null.
                    throw new CircularEvaluationException(_attachment1Model, ex.Value is null ? null : ex);
                }
                finally
                {
                    // Restoring fn keeps the delegate in force, so it is evaluated again on the
                    // next read and nothing is cached across reads. Any exception other than
                    // CircularEvaluationException, such as the one from the undefined placeholder,
                    // passes through after this restore.
                    _attachment1Fn = fn;
                }
                return _attachment1;
            }
            set
            {
                // Assigning drops any delegate, so later reads return this value until a new
                // delegate is installed.
                _attachment1Fn = null;
                _attachment1 = value;
                // _ModelAttributes is never null, but its attachment1 field stays null until
                // _initModel has run, so in that case the event receives null.
                _triggerUpdateEvent(_ModelAttributes?.attachment1);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _attachment1Model
        {
            // Null when the instance has no model value or the model has no attachment1 element.
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment1")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _attachment1IsDefault
        {
            // A missing model element counts as default.
            get { return _attachment1Model is null || _attachment1Model.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _attachment1IsUndefined
        {
            // Delegates to the same static method with no target compare equal, so this is true
            // only while the field still holds the placeholder set by _preInitialize; assigning
            // the property makes it false.
            get { return _attachment1Fn == new System.Func<GearAttachment>(_undefinedFn_attachment1); }
        }

        /// <summary>
        /// Same read and cycle handling as Attachment1, applied to the second attachment.
        /// </summary>
        public GearAttachment Attachment2
        {
            get
            {
                if (_attachment2Fn == null)
                {
                    return _attachment2;
                }
                System.Func<GearAttachment> fn = _attachment2Fn;
                _attachment2Fn = new System.Func<GearAttachment>(Object._circularEvaluationSentinel<GearAttachment>);
                try
                {
                    _attachment2 = fn();
                }
                catch (CircularEvaluationException ex)
                {
                    throw new CircularEvaluationException(_attachment2Model, ex.Value is null ? null : ex);
                }
                finally
                {
                    _attachment2Fn = fn;
                }
                return _attachment2;
            }
            set
            {
                _attachment2Fn = null;
                _attachment2 = value;
                _triggerUpdateEvent(_ModelAttributes?.attachment2);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _attachment2Model
        {
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment2")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _attachment2IsDefault
        {
            get { return _attachment2Model is null || _attachment2Model.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _attachment2IsUndefined
        {
            get { return _attachment2Fn == new System.Func<GearAttachment>(_undefinedFn_attachment2); }
        }

        /// <summary>
        /// Same read and cycle handling as Attachment1; after _preInitialize the delegate is null,
        /// so reads return the stored 1 until a delegate is installed.
        /// </summary>
        public double GearRatio
        {
            get
            {
                if (_gearRatioFn == null)
                {
                    return _gearRatio;
                }
                System.Func<double> fn = _gearRatioFn;
                _gearRatioFn = new System.Func<double>(Object._circularEvaluationSentinel<double>);
                try
                {
                    _gearRatio = fn();
                }
                catch (CircularEvaluationException ex)
                {
                    throw new CircularEvaluationException(_gearRatioModel, ex.Value is null ? null : ex);
                }
                finally
                {
                    _gearRatioFn = fn;
                }
                return _gearRatio;
            }
            set
            {
                _gearRatioFn = null;
                _gearRatio = value;
                _triggerUpdateEvent(_ModelAttributes?.gearRatio);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _gearRatioModel
        {
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("gearRatio")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _gearRatioIsDefault
        {
            get { return _gearRatioModel is null || _gearRatioModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _gearRatioIsUndefined
        {
            // False after _preInitialize, because gearRatio starts with a null delegate rather
            // than the undefined placeholder.
            get { return _gearRatioFn == new System.Func<double>(_undefinedFn_gearRatio); }
        }

        /// <summary>
        /// Same pattern as GearRatio, starting at negative infinity.
        /// </summary>
        public double MinTorque
        {
            get
            {
                if (_minTorqueFn == null)
                {
                    return _minTorque;
                }
                System.Func<double> fn = _minTorqueFn;
                _minTorqueFn = new System.Func<double>(Object._circularEvaluationSentinel<double>);
                try
                {
                    _minTorque = fn();
                }
                catch (CircularEvaluationException ex)
                {
                    throw new CircularEvaluationException(_minTorqueModel, ex.Value is null ? null : ex);
                }
                finally
                {
                    _minTorqueFn = fn;
                }
                return _minTorque;
            }
            set
            {
                _minTorqueFn = null;
                _minTorque = value;
                _triggerUpdateEvent(_ModelAttributes?.minTorque);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _minTorqueModel
        {
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("minTorque")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _minTorqueIsDefault
        {
            get { return _minTorqueModel is null || _minTorqueModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _minTorqueIsUndefined
        {
            get { return _minTorqueFn == new System.Func<double>(_undefinedFn_minTorque); }
        }

        /// <summary>
        /// Same pattern as GearRatio, starting at positive infinity.
        /// </summary>
        public double MaxTorque
        {
            get
            {
                if (_maxTorqueFn == null)
                {
                    return _maxTorque;
                }
                System.Func<double> fn = _maxTorqueFn;
                _maxTorqueFn = new System.Func<double>(Object._circularEvaluationSentinel<double>);
                try
                {
                    _maxTorque = fn();
                }
                catch (CircularEvaluationException ex)
                {
                    throw new CircularEvaluationException(_maxTorqueModel, ex.Value is null ? null : ex);
                }
                finally
                {
                    _maxTorqueFn = fn;
                }
                return _maxTorque;
            }
            set
            {
                _maxTorqueFn = null;
                _maxTorque = value;
                _triggerUpdateEvent(_ModelAttributes?.maxTorque);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _maxTorqueModel
        {
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("maxTorque")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _maxTorqueIsDefault
        {
            get { return _maxTorqueModel is null || _maxTorqueModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _maxTorqueIsUndefined
        {
            get { return _maxTorqueFn == new System.Func<double>(_undefinedFn_maxTorque); }
        }

        public static GearInteraction _preConstructor()
        {
            // Allocates without running the normal constructor body and binds the instance to the
            // type's shared default value before any attribute is filled.
            GearInteraction instance = new GearInteraction(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        public static GearInteraction _constructor()
        {
            // Order matters: the attribute defaults from _preInitialize exist before _initialize
            // runs, and the init hooks fire only after both.
            GearInteraction instance = _preConstructor();
            instance._initialize();
            instance._TriggerOnInit();
            return instance;
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public void _preInitialize()
        {
            // The base defaults are applied first, so the assignments below override any value the
            // base sets for the same fields.
            base._preInitialize();
            // Both attachments start undefined, so reading either throws until it is assigned or
            // given another delegate.
            _attachment1Fn = new System.Func<GearAttachment>(_undefinedFn_attachment1);
            _attachment2Fn = new System.Func<GearAttachment>(_undefinedFn_attachment2);
            // The interactionType field is set to Gear directly, with no delegate.
            _interactionType = "Gear";
            _interactionTypeFn = null;
            _gearRatio = 1d;
            _gearRatioFn = null;
            _minTorque = double.NegativeInfinity;
            _minTorqueFn = null;
            _maxTorque = double.PositiveInfinity;
            _maxTorqueFn = null;
        }

        public void _initialize()
        {
            base._initialize();
        }

        public static GearAttachment _undefinedFn_attachment1()
        {
            // Throws a plain System.Exception, which the getter's CircularEvaluationException
            // handler does not catch, so it reaches the caller with a message naming the
            // attribute.
            throw new System.Exception("Physics.DriveTrain.GearInteraction.attachment1 is undefined");
        }

        public static GearAttachment _undefinedFn_attachment2()
        {
            throw new System.Exception("Physics.DriveTrain.GearInteraction.attachment2 is undefined");
        }

        public static double _undefinedFn_gearRatio()
        {
            throw new System.Exception("Physics.DriveTrain.GearInteraction.gearRatio is undefined");
        }

        public static double _undefinedFn_minTorque()
        {
            throw new System.Exception("Physics.DriveTrain.GearInteraction.minTorque is undefined");
        }

        public static double _undefinedFn_maxTorque()
        {
            throw new System.Exception("Physics.DriveTrain.GearInteraction.maxTorque is undefined");
        }

        public override void _TriggerOnInit()
        {
            // The flag makes repeated calls, whether from _constructor or from a parent's cascade,
            // do nothing after the first.
            if (_initialized) return;
            _initialized = true;
            // Reads the fields rather than the properties, so no delegate is evaluated and an
            // undefined attachment is skipped instead of throwing; only attachments already stored
            // are cascaded to.
            if (!(_attachment1 is null))
            {
                _attachment1._TriggerOnInit();
            }
            if (!(_attachment2 is null))
            {
                _attachment2._TriggerOnInit();
            }
            _TriggerDynamicChildrenOnInit();
            // Attachments and dynamic children are initialized before this object's own OnInit
            // runs.
            OnInit();
        }

        /// <summary>
        /// Path registered with the module and returned through _ModelPath.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.GearInteraction"), null);

        /// <summary>
        /// Holds the attribute descriptors that _initModel fills in; its fields stay null until
        /// then.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static GearInteraction.ModelAttributes _ModelAttributes = new GearInteraction.ModelAttributes();

        /// <summary>
        /// Set before registration, so registerModel calls RegisterCompiledType at most once.
        /// </summary>
        private static bool _isRegistered = false;
        /// <summary>
        /// Also passes _initModel to the module, while ModelType still calls it directly whenever
        /// the descriptor is Uninitialized.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.GearInteraction", "GearInteraction", typeof(GearInteraction), ModelPath, _initModel); }

        /// <summary>
        /// Adds one descriptor slot for each attribute declared here to those of the base.
        /// </summary>
        public class ModelAttributes : Interaction.ModelAttributes
        {
            public Attribute attachment1;
            public Attribute attachment2;
            public Attribute gearRatio;
            public Attribute minTorque;
            public Attribute maxTorque;

            public ModelAttributes()
            {
            }
        }
    }
}
