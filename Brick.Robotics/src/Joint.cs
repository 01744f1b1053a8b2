/*
 * Models a robot joint that links two segments through a mechanical connector and drives that
 * connector from signals. The type registers itself once as a compiled model type, and its
 * attribute schema and defaults are built lazily the first time ModelType is read. Each attribute
 * is held as a cached field plus an optional evaluator function; reads run the evaluator under a
 * guard against circular evaluation, and writes fix the value and raise an update event.
 * Construction runs _preConstructor, then _preInitialize, then _initialize, then _TriggerOnInit,
 * and the last one ends in OnInit. OnInit wires segment attachments into the connector, and the
 * signal and update methods create motor or lock interactions on hinge or prismatic connectors
 * according to InputSignalType.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using Brick;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Brick.Scene;
using Brick.Signal;


namespace Brick.Robotics
{
    /// <summary>
    /// A Joint is connecting two Segments. Segment1 and Segment2
    ///   Each joint need a reference to an AttachmentPairConnector, which will be responsible for the positioning of the Segments.
    ///   Segment1 and Segment2 in their turn need references to the attachments of the Connector.
    ///   A Joint has a position attribute, which define it's position during positioning.
    ///   The Joint may have an ExternalReference, which ref. to an AttachmentPairConnector in an external scene description, defined in the external model imported by the externalFilePath of the Robot of consern.
    /// </summary>
    public partial class Joint : Object, IJoint, IObject
    {
        #region ConstructorsHidden

        /// <summary>
        /// Allocation-only constructor: it passes the token to the base and sets no attribute
        /// fields. _preConstructor uses it and then fills every field through _preInitialize.
        /// </summary>
        public Joint(_OnlyAllocate _) : base(_)
        {
        }
        #endregion

        #region Relations
        /// <summary>
        /// Cached input signal. GetOrCreateInputSignal sets it the first time a signal can be found
        /// or built. If no signal type matches, it stays null and each later call searches again.
        /// </summary>
        private Brick.Signal.SignalBase _inputSignal = null;
        /// <summary>
        /// Signals returns this same list object rather than a copy, so anything a caller adds
        /// through Signals lands here. OnInit and GetOrCreateInputSignal fill it.
        /// </summary>
        private List<Brick.Signal.SignalBase> _signals = new List<Brick.Signal.SignalBase>();
        private List<Brick.ROS.Publisher> _rosPublishers = new List<Brick.ROS.Publisher>();
        /// <summary>
        /// CreateRosSubscriber appends each subscriber it creates successfully, and ROSSubscribers
        /// exposes the same list.
        /// </summary>
        private List<Brick.ROS.Subscriber> _rosSubscribers = new List<Brick.ROS.Subscriber>();
        #endregion

        #region RelationProperties

        /// <summary>
        /// Reads and writes attributes by name through the base Object indexer and adds no
        /// behaviour of its own.
        /// </summary>
        public object this[string name]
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

        /// <summary>
        /// Each of these three properties returns its backing list itself, so callers can change
        /// the joint's collections in place.
        /// </summary>
        public List<Brick.Signal.SignalBase> Signals => _signals;

        public List<Brick.ROS.Publisher> ROSPublishers => _rosPublishers;

        public List<Brick.ROS.Subscriber> ROSSubscribers => _rosSubscribers;

        #endregion

        #region Constructor

        public Joint()
        {
        }

        #endregion

        #region Types
        #region Static

        /// <summary> Returns a new instance of Joint </summary> 
        public static Joint Create()
        {
            // Goes through ModelType instead of calling new, so registration and schema building
            // happen before the instance is made. The `as` cast yields null if the created
            // instance is not a Joint.
            return ModelType.CreateInstance() as Joint;
        }

        /// <summary>
        /// Filled by registerModel. ModelType then makes sure its schema has been built before
        /// returning it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;
        /// <summary>
        /// Makes registerModel run its registration only on the first call. Later calls return at
        /// once.
        /// </summary>
        private static bool _isRegistered = false;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        /// <summary>
        /// Model path of this type. The same dotted name prefixes the messages thrown by the
        /// _undefinedFn_ methods below.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Joint"));
        /// <summary>
        /// Registers the compiled Joint class with the module under its path and hands over
        /// _initModel as the schema builder. The `new` keyword hides the base type's registerModel.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Joint", "Joint", typeof(Joint), ModelPath, _initModel); }
        /// <summary>
        /// Holds the Attribute objects that _initModel creates, one per attribute, so property
        /// setters can pass them to _triggerUpdateEvent. Until _initModel has run, every field is
        /// null and setters pass null to the event.
        /// </summary>
        public class ModelAttributes
        {
            public Attribute externalReference = null;
            public Attribute name = null;
            public Attribute initialPosition = null;
            public Attribute connector = null;
            public Attribute segment1 = null;
            public Attribute segment2 = null;
            public Attribute motorStiffness = null;
            public Attribute motorDamping = null;
            public Attribute motorFriction = null;
            public Attribute staticJointFriction = null;
            public Attribute maxMotorForce = null;
            public Attribute attachmentStiffness = null;
            public Attribute attachmentDamping = null;
            public Attribute inputSignalType = null;
            public Attribute createJointSensorsOfExternals = null;
            public Attribute communicationProtocol = null;
            public Attribute protocolReference = null;

        }
        /// <summary>
        /// One static instance shared by every Joint. It is filled once when the model is built.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

        /// <summary>
        /// Lazily completes the model. It registers first, then builds the schema only while the
        /// state is Uninitialized, so a read during the build (state Loading) or after it (Loaded)
        /// does not start another build.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }

        #endregion


        #endregion

        #region InitModel

        /// <summary>
        /// Builds the attribute schema of the model type. It points the type at the constructor and
        /// initializer methods, then defines each attribute with its type and default. The scalar
        /// defaults here must match the literals in _preInitialize, because instances take their
        /// starting field values from _preInitialize and not from this schema.
        /// </summary>
        static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            // The state is set to loading before attributes are added, so the check in ModelType
            // does not start a second build while this one runs.
            t.LoadState = LoadState.Loading;

            // Documentation text attached to the model type. It repeats the class summary above.
            t.Doc = @"A Joint is connecting two Segments. Segment1 and Segment2
  Each joint need a reference to an AttachmentPairConnector, which will be responsible for the positioning of the Segments.
  Segment1 and Segment2 in their turn need references to the attachments of the Connector.
  A Joint has a position attribute, which define it's position during positioning.
  The Joint may have an ExternalReference, which ref. to an AttachmentPairConnector in an external scene description, defined in the external model imported by the externalFilePath of the Robot of consern.";

            //Constructor
            t.CompiledConstructor = typeof(Joint)
                .GetMethod("_constructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            // These hooks are looked up by method name through reflection. _constructor and
            // _preConstructor are static and _preInitialize and _initialize are instance methods,
            // so renaming any of them or changing its static modifier makes GetMethod return null.
            t.CompiledPreConstructor = typeof(Joint)
                .GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            t.CompiledPreInitializer = typeof(Joint)
                .GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            t.CompiledInitializer = typeof(Joint)
                .GetMethod("_initialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Each time the default value is evaluated, it builds a fully initialised Joint
            // through _constructor.
            t.DefaultValue.ValFn = () => _constructor(); // Default value allocator
            t.DefaultValue.Scope = t.Scope;
            // Expression-tree form of the same allocation. It calls the constructor method found
            // above.
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

            //Attribute definitions 
            var _externalReference = new Attribute() { Name = "externalReference", Type = _String.ModelType };
            // Each attribute follows the same steps: create it, keep it in _ModelAttributes for
            // update events, give it a default, and add it to the type. Reference-typed attributes
            // get a typed Null default; scalars get a literal.
            _ModelAttributes.externalReference = _externalReference;
            _externalReference.Value = new Null(_String.ModelType) { Name = "externalReference" };
            t.AddAttribute(_externalReference);
            var _name = new Attribute() { Name = "name", Type = _String.ModelType };
            _ModelAttributes.name = _name;
            // The empty-string default here matches _name = "" in _preInitialize.
            _name.Value = _String.ModelType.CreateValue();
            _name.Value.Val = "";
            _name.Value.Name = "name";
            t.AddAttribute(_name);
            var _initialPosition = new Attribute() { Name = "initialPosition", Type = _Real.ModelType };
            _ModelAttributes.initialPosition = _initialPosition;
            _initialPosition.Value = _Real.ModelType.CreateValue();
            // Default 0.0. OnInit checks whether the model value is default, not whether it equals
            // 0.0, before it enables positioning.
            _initialPosition.Value.Val = 0.0;
            _initialPosition.Value.Name = "initialPosition";
            t.AddAttribute(_initialPosition);
            var _connector = new Attribute() { Name = "connector", Type = Brick.Physics.Mechanics.AttachmentPairConnector.ModelType };
            _ModelAttributes.connector = _connector;
            _connector.Value = new Null(Brick.Physics.Mechanics.AttachmentPairConnector.ModelType) { Name = "connector" };
            t.AddAttribute(_connector);
            var _segment1 = new Attribute() { Name = "segment1", Type = Segment.ModelType };
            _ModelAttributes.segment1 = _segment1;
            _segment1.Value = new Null(Segment.ModelType) { Name = "segment1" };
            t.AddAttribute(_segment1);
            var _segment2 = new Attribute() { Name = "segment2", Type = Segment.ModelType };
            _ModelAttributes.segment2 = _segment2;
            _segment2.Value = new Null(Segment.ModelType) { Name = "segment2" };
            t.AddAttribute(_segment2);
            var _motorStiffness = new Attribute() { Name = "motorStiffness", Type = _Real.ModelType };
            _ModelAttributes.motorStiffness = _motorStiffness;
            _motorStiffness.Value = _Real.ModelType.CreateValue();
            // Motor stiffness default 2000000000.0 and motor damping default 100000000.0, repeated
            // in _preInitialize. UpdateMotor copies these attributes only when they are not
            // default, so these defaults are never written to an interaction from this code.
            _motorStiffness.Value.Val = 2000000000.0;
            _motorStiffness.Value.Name = "motorStiffness";
            t.AddAttribute(_motorStiffness);
            var _motorDamping = new Attribute() { Name = "motorDamping", Type = _Real.ModelType };
            _ModelAttributes.motorDamping = _motorDamping;
            _motorDamping.Value = _Real.ModelType.CreateValue();
            _motorDamping.Value.Val = 100000000.0;
            _motorDamping.Value.Name = "motorDamping";
            t.AddAttribute(_motorDamping);
            var _motorFriction = new Attribute() { Name = "motorFriction", Type = _Real.ModelType };
            _ModelAttributes.motorFriction = _motorFriction;
            _motorFriction.Value = _Real.ModelType.CreateValue();
            _motorFriction.Value.Val = 0.0;
            _motorFriction.Value.Name = "motorFriction";
            t.AddAttribute(_motorFriction);
            var _staticJointFriction = new Attribute() { Name = "staticJointFriction", Type = _Real.ModelType };
            _ModelAttributes.staticJointFriction = _staticJointFriction;
            _staticJointFriction.Value = _Real.ModelType.CreateValue();
            _staticJointFriction.Value.Val = 0.0;
            _staticJointFriction.Value.Name = "staticJointFriction";
            t.AddAttribute(_staticJointFriction);
            var _maxMotorForce = new Attribute() { Name = "maxMotorForce", Type = _Real.ModelType };
            _ModelAttributes.maxMotorForce = _maxMotorForce;
            _maxMotorForce.Value = _Real.ModelType.CreateValue();
            // No force limit by default. UpdateMotor sets bounds only once maxMotorForce is given
            // a non-default value.
            _maxMotorForce.Value.Val = Double.PositiveInfinity;
            _maxMotorForce.Value.Name = "maxMotorForce";
            t.AddAttribute(_maxMotorForce);
            var _attachmentStiffness = new Attribute() { Name = "attachmentStiffness", Type = Brick.Physics.Mechanics.InteractionData6D.Stiffness6D.ModelType };
            _ModelAttributes.attachmentStiffness = _attachmentStiffness;
            // Unlike the other reference attributes, attachmentStiffness gets a real Stiffness6D
            // value rather than Null. Its origin is the Stiffness6D default, and it is built by
            // the compiled Stiffness6D constructor.
            _attachmentStiffness.Value = Brick.Physics.Mechanics.InteractionData6D.Stiffness6D.ModelType.CreateValue();
            _attachmentStiffness.Value.Name = "attachmentStiffness";
            _attachmentStiffness.Value.Origin = Brick.Physics.Mechanics.InteractionData6D.Stiffness6D.ModelType.DefaultValue;
            _attachmentStiffness.Value.LinqCompiledInitializer = (System.Func<Brick.Physics.Mechanics.InteractionData6D.Stiffness6D>)Brick.Physics.Mechanics.InteractionData6D.Stiffness6D._constructor;
            {
                // The stiffness default is a reference to this.motorStiffness, so an unset
                // attachment stiffness follows the joint's motor stiffness.
                // _default_attachmentStiffness does the same at runtime.
                Value _default = new ValueRef() { Target = (TypePath)"this.motorStiffness", Type = _Real.ModelType };
                _default.Declaration = "this.motorStiffness";
                _default.Name = "defaultValue";
                ((EntityValue)_attachmentStiffness.Value).Set("defaultValue", _default);
            }
            t.AddAttribute(_attachmentStiffness);
            var _attachmentDamping = new Attribute() { Name = "attachmentDamping", Type = Brick.Physics.Mechanics.InteractionData6D.Damping6D.ModelType };
            _ModelAttributes.attachmentDamping = _attachmentDamping;
            // Null default. UpdateConnectorParameters uses the fact that this attribute is default
            // to derive damping from the attachment stiffness.
            _attachmentDamping.Value = new Null(Brick.Physics.Mechanics.InteractionData6D.Damping6D.ModelType) { Name = "attachmentDamping" };
            t.AddAttribute(_attachmentDamping);
            var _inputSignalType = new Attribute() { Name = "inputSignalType", Type = SignalType.ModelType };
            _ModelAttributes.inputSignalType = _inputSignalType;
            _inputSignalType.Value = new Null(SignalType.ModelType) { Name = "inputSignalType" };
            t.AddAttribute(_inputSignalType);
            var _createJointSensorsOfExternals = new Attribute() { Name = "createJointSensorsOfExternals", Type = _Bool.ModelType };
            _ModelAttributes.createJointSensorsOfExternals = _createJointSensorsOfExternals;
            _createJointSensorsOfExternals.Value = _Bool.ModelType.CreateValue();
            // Defaults to true, matching _createJointSensorsOfExternals in _preInitialize.
            _createJointSensorsOfExternals.Value.Val = true;
            _createJointSensorsOfExternals.Value.Name = "createJointSensorsOfExternals";
            t.AddAttribute(_createJointSensorsOfExternals);
            var _communicationProtocol = new Attribute() { Name = "communicationProtocol", Type = Brick.Robotics.CommunicationProtocol.ModelType };
            _ModelAttributes.communicationProtocol = _communicationProtocol;
            _communicationProtocol.Value = new Null(Brick.Robotics.CommunicationProtocol.ModelType) { Name = "communicationProtocol" };
            t.AddAttribute(_communicationProtocol);
            var _protocolReference = new Attribute() { Name = "protocolReference", Type = _String.ModelType };
            _ModelAttributes.protocolReference = _protocolReference;
            _protocolReference.Value = new Null(_String.ModelType) { Name = "protocolReference" };
            t.AddAttribute(_protocolReference);
            // Marked Loaded only after every attribute is added, so the ModelType check no longer
            // sees Uninitialized.
            t.LoadState = LoadState.Loaded;
        }

        #endregion

        #region Attributes
        /// <summary>
        /// Optional evaluator for externalReference. While it is non-null, every read of the
        /// property calls it again and caches the result in the field below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<string> _externalReferenceFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _externalReference;
        /// <summary>
        /// Getter: it swaps the circular-evaluation sentinel into the evaluator slot before calling
        /// the stored evaluator. A read that comes back into this property during evaluation then
        /// calls the sentinel instead of recursing. Setter: it clears the evaluator so the stored
        /// value stays fixed, then fires the update event with this attribute's schema entry.
        /// ExternalReference being null selects the generated names for motor and lock and lets
        /// OnInit collect sensor signals.
        /// </summary>
        public string ExternalReference
        {
            get
            {
              if (_externalReferenceFn != null)
              {
                Func<string> _currentEvalFn = _externalReferenceFn;
                // The swap must come before the call. Otherwise an evaluator that reads
                // ExternalReference would call itself without end.
                _externalReferenceFn = _circularEvaluationSentinel<string>;
                // A circular-evaluation exception is rethrown with this attribute's model value
                // attached. The inner exception is kept only when its Value is non-null. The
                // finally block puts the original evaluator back, so later reads evaluate again
                // even after a failure.
                try { _externalReference = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_externalReferenceModel, cexShadow); } finally { _externalReferenceFn = _currentEvalFn; }
              }
              return _externalReference;
            }
            set
            {
              _externalReferenceFn = null;
              _externalReference = value;
              _triggerUpdateEvent(_ModelAttributes?.externalReference);
            }
        }
        /// <summary>
        /// Finds this attribute in the joint's model value by name. The result is null when
        /// _ModelValue is null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _externalReferenceModel => _ModelValue?.LocateElement("externalReference");
        /// <summary>
        /// Counts as default both when no model element exists and when the element reports itself
        /// as default. The update methods use these flags to decide what to copy onto the
        /// connector.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _externalReferenceIsDefault => _externalReferenceModel == null || _externalReferenceModel.IsDefault;
        /// <summary>
        /// True only while the evaluator slot holds the throwing placeholder below. In
        /// _preInitialize, attachmentStiffness is the only attribute set to its placeholder.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _externalReferenceIsUndefined => _externalReferenceFn == _undefinedFn_externalReference;
        /// <summary>
        /// Placeholder evaluator that throws on any read of an attribute that has no value yet.
        /// </summary>
        public static string _undefinedFn_externalReference() { throw new Exception("Robotics.Joint.externalReference is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<string> _nameFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _name;
        /// <summary>
        /// Same evaluator-and-cache pattern as ExternalReference. The starting value is the empty
        /// string.
        /// </summary>
        public string Name
        {
            get
            {
              if (_nameFn != null)
              {
                Func<string> _currentEvalFn = _nameFn;
                _nameFn = _circularEvaluationSentinel<string>;
                try { _name = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_nameModel, cexShadow); } finally { _nameFn = _currentEvalFn; }
              }
              return _name;
            }
            set
            {
              _nameFn = null;
              _name = value;
              _triggerUpdateEvent(_ModelAttributes?.name);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _nameModel => _ModelValue?.LocateElement("name");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _nameIsDefault => _nameModel == null || _nameModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nameIsUndefined => _nameFn == _undefinedFn_name;
        public static string _undefinedFn_name() { throw new Exception("Robotics.Joint.name is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<double> _initialPositionFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _initialPosition;
        /// <summary>
        /// Joint position as a single number. PropagatePositionToConnector copies it to a
        /// rotational pair connector as Angle and to a prismatic connector as Distance. The setter
        /// itself only stores the value and raises the update event.
        /// </summary>
        public double InitialPosition
        {
            get
            {
              if (_initialPositionFn != null)
              {
                Func<double> _currentEvalFn = _initialPositionFn;
                _initialPositionFn = _circularEvaluationSentinel<double>;
                try { _initialPosition = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_initialPositionModel, cexShadow); } finally { _initialPositionFn = _currentEvalFn; }
              }
              return _initialPosition;
            }
            set
            {
              _initialPositionFn = null;
              _initialPosition = value;
              _triggerUpdateEvent(_ModelAttributes?.initialPosition);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _initialPositionModel => _ModelValue?.LocateElement("initialPosition");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _initialPositionIsDefault => _initialPositionModel == null || _initialPositionModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _initialPositionIsUndefined => _initialPositionFn == _undefinedFn_initialPosition;
        public static double _undefinedFn_initialPosition() { throw new Exception("Robotics.Joint.initialPosition is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<Brick.Physics.Mechanics.AttachmentPairConnector> _connectorFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Physics.Mechanics.AttachmentPairConnector _connector;
        /// <summary>
        /// Most methods here depend on this value. When it is null, the motor and lock lookups
        /// return null, and OnInit, EnablePositioning and UpdateConnectorParameters return early.
        /// </summary>
        public Brick.Physics.Mechanics.AttachmentPairConnector Connector
        {
            get
            {
              if (_connectorFn != null)
              {
                Func<Brick.Physics.Mechanics.AttachmentPairConnector> _currentEvalFn = _connectorFn;
                _connectorFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.AttachmentPairConnector>;
                try { _connector = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_connectorModel, cexShadow); } finally { _connectorFn = _currentEvalFn; }
              }
              return _connector;
            }
            set
            {
              _connectorFn = null;
              _connector = value;
              _triggerUpdateEvent(_ModelAttributes?.connector);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _connectorModel => _ModelValue?.LocateElement("connector");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _connectorIsDefault => _connectorModel == null || _connectorModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _connectorIsUndefined => _connectorFn == _undefinedFn_connector;
        public static Brick.Physics.Mechanics.AttachmentPairConnector _undefinedFn_connector() { throw new Exception("Robotics.Joint.connector is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<Segment> _segment1Fn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Segment _segment1;
        /// <summary>
        /// OnInit plugs this segment's OutputAttachment into Connector.Attachment1 when both are
        /// set.
        /// </summary>
        public Segment Segment1
        {
            get
            {
              if (_segment1Fn != null)
              {
                Func<Segment> _currentEvalFn = _segment1Fn;
                _segment1Fn = _circularEvaluationSentinel<Segment>;
                try { _segment1 = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_segment1Model, cexShadow); } finally { _segment1Fn = _currentEvalFn; }
              }
              return _segment1;
            }
            set
            {
              _segment1Fn = null;
              _segment1 = value;
              _triggerUpdateEvent(_ModelAttributes?.segment1);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _segment1Model => _ModelValue?.LocateElement("segment1");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _segment1IsDefault => _segment1Model == null || _segment1Model.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _segment1IsUndefined => _segment1Fn == _undefinedFn_segment1;
        public static Segment _undefinedFn_segment1() { throw new Exception("Robotics.Joint.segment1 is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<Segment> _segment2Fn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Segment _segment2;
        /// <summary>
        /// OnInit plugs this segment's InputAttachment into Connector.Attachment2 when both are
        /// set.
        /// </summary>
        public Segment Segment2
        {
            get
            {
              if (_segment2Fn != null)
              {
                Func<Segment> _currentEvalFn = _segment2Fn;
                _segment2Fn = _circularEvaluationSentinel<Segment>;
                try { _segment2 = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_segment2Model, cexShadow); } finally { _segment2Fn = _currentEvalFn; }
              }
              return _segment2;
            }
            set
            {
              _segment2Fn = null;
              _segment2 = value;
              _triggerUpdateEvent(_ModelAttributes?.segment2);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _segment2Model => _ModelValue?.LocateElement("segment2");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _segment2IsDefault => _segment2Model == null || _segment2Model.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _segment2IsUndefined => _segment2Fn == _undefinedFn_segment2;
        public static Segment _undefinedFn_segment2() { throw new Exception("Robotics.Joint.segment2 is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<double> _motorStiffnessFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _motorStiffness;
        /// <summary>
        /// UpdateMotor copies it to the active motor or lock when it is not default. While
        /// attachmentStiffness is unset, it also supplies that value's default through
        /// _default_attachmentStiffness.
        /// </summary>
        public double MotorStiffness
        {
            get
            {
              if (_motorStiffnessFn != null)
              {
                Func<double> _currentEvalFn = _motorStiffnessFn;
                _motorStiffnessFn = _circularEvaluationSentinel<double>;
                try { _motorStiffness = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_motorStiffnessModel, cexShadow); } finally { _motorStiffnessFn = _currentEvalFn; }
              }
              return _motorStiffness;
            }
            set
            {
              _motorStiffnessFn = null;
              _motorStiffness = value;
              _triggerUpdateEvent(_ModelAttributes?.motorStiffness);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _motorStiffnessModel => _ModelValue?.LocateElement("motorStiffness");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _motorStiffnessIsDefault => _motorStiffnessModel == null || _motorStiffnessModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _motorStiffnessIsUndefined => _motorStiffnessFn == _undefinedFn_motorStiffness;
        public static double _undefinedFn_motorStiffness() { throw new Exception("Robotics.Joint.motorStiffness is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<double> _motorDampingFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _motorDamping;
        /// <summary>
        /// UpdateMotor copies it to the active motor or lock interaction, but only when the
        /// attribute is not default.
        /// </summary>
        public double MotorDamping
        {
            get
            {
              if (_motorDampingFn != null)
              {
                Func<double> _currentEvalFn = _motorDampingFn;
                _motorDampingFn = _circularEvaluationSentinel<double>;
                try { _motorDamping = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_motorDampingModel, cexShadow); } finally { _motorDampingFn = _currentEvalFn; }
              }
              return _motorDamping;
            }
            set
            {
              _motorDampingFn = null;
              _motorDamping = value;
              _triggerUpdateEvent(_ModelAttributes?.motorDamping);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _motorDampingModel => _ModelValue?.LocateElement("motorDamping");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _motorDampingIsDefault => _motorDampingModel == null || _motorDampingModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _motorDampingIsUndefined => _motorDampingFn == _undefinedFn_motorDamping;
        public static double _undefinedFn_motorDamping() { throw new Exception("Robotics.Joint.motorDamping is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<double> _motorFrictionFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _motorFriction;
        /// <summary>
        /// UpdateFriction writes it both as the connector's friction coefficient and as the
        /// coefficient of its friction interaction, rotational for hinges and translational for
        /// prismatic connectors.
        /// </summary>
        public double MotorFriction
        {
            get
            {
              if (_motorFrictionFn != null)
              {
                Func<double> _currentEvalFn = _motorFrictionFn;
                _motorFrictionFn = _circularEvaluationSentinel<double>;
                try { _motorFriction = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_motorFrictionModel, cexShadow); } finally { _motorFrictionFn = _currentEvalFn; }
              }
              return _motorFriction;
            }
            set
            {
              _motorFrictionFn = null;
              _motorFriction = value;
              _triggerUpdateEvent(_ModelAttributes?.motorFriction);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _motorFrictionModel => _ModelValue?.LocateElement("motorFriction");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _motorFrictionIsDefault => _motorFrictionModel == null || _motorFrictionModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _motorFrictionIsUndefined => _motorFrictionFn == _undefinedFn_motorFriction;
        public static double _undefinedFn_motorFriction() { throw new Exception("Robotics.Joint.motorFriction is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<double> _staticJointFrictionFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _staticJointFriction;
        /// <summary>
        /// UpdateFriction turns it into symmetric static-friction bounds. For example, 2.0 becomes
        /// MaxForce 2.0 and MinForce -2.0.
        /// </summary>
        public double StaticJointFriction
        {
            get
            {
              if (_staticJointFrictionFn != null)
              {
                Func<double> _currentEvalFn = _staticJointFrictionFn;
                _staticJointFrictionFn = _circularEvaluationSentinel<double>;
                try { _staticJointFriction = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_staticJointFrictionModel, cexShadow); } finally { _staticJointFrictionFn = _currentEvalFn; }
              }
              return _staticJointFriction;
            }
            set
            {
              _staticJointFrictionFn = null;
              _staticJointFriction = value;
              _triggerUpdateEvent(_ModelAttributes?.staticJointFriction);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _staticJointFrictionModel => _ModelValue?.LocateElement("staticJointFriction");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _staticJointFrictionIsDefault => _staticJointFrictionModel == null || _staticJointFrictionModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _staticJointFrictionIsUndefined => _staticJointFrictionFn == _undefinedFn_staticJointFriction;
        public static double _undefinedFn_staticJointFriction() { throw new Exception("Robotics.Joint.staticJointFriction is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<double> _maxMotorForceFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _maxMotorForce;
        /// <summary>
        /// UpdateMotor takes its absolute value as a symmetric force limit. For example, -50
        /// becomes MaxForce 50 and MinForce -50.
        /// </summary>
        public double MaxMotorForce
        {
            get
            {
              if (_maxMotorForceFn != null)
              {
                Func<double> _currentEvalFn = _maxMotorForceFn;
                _maxMotorForceFn = _circularEvaluationSentinel<double>;
                try { _maxMotorForce = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_maxMotorForceModel, cexShadow); } finally { _maxMotorForceFn = _currentEvalFn; }
              }
              return _maxMotorForce;
            }
            set
            {
              _maxMotorForceFn = null;
              _maxMotorForce = value;
              _triggerUpdateEvent(_ModelAttributes?.maxMotorForce);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _maxMotorForceModel => _ModelValue?.LocateElement("maxMotorForce");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _maxMotorForceIsDefault => _maxMotorForceModel == null || _maxMotorForceModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _maxMotorForceIsUndefined => _maxMotorForceFn == _undefinedFn_maxMotorForce;
        public static double _undefinedFn_maxMotorForce() { throw new Exception("Robotics.Joint.maxMotorForce is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<Brick.Physics.Mechanics.InteractionData6D.Stiffness6D> _attachmentStiffnessFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Physics.Mechanics.InteractionData6D.Stiffness6D _attachmentStiffness;
        /// <summary>
        /// Its evaluator slot starts as the undefined placeholder in _preInitialize. _initialize
        /// replaces it with a default that follows MotorStiffness unless a value or evaluator was
        /// supplied in between.
        /// </summary>
        public Brick.Physics.Mechanics.InteractionData6D.Stiffness6D AttachmentStiffness
        {
            get
            {
              if (_attachmentStiffnessFn != null)
              {
                Func<Brick.Physics.Mechanics.InteractionData6D.Stiffness6D> _currentEvalFn = _attachmentStiffnessFn;
                _attachmentStiffnessFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.InteractionData6D.Stiffness6D>;
                try { _attachmentStiffness = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_attachmentStiffnessModel, cexShadow); } finally { _attachmentStiffnessFn = _currentEvalFn; }
              }
              return _attachmentStiffness;
            }
            set
            {
              _attachmentStiffnessFn = null;
              _attachmentStiffness = value;
              _triggerUpdateEvent(_ModelAttributes?.attachmentStiffness);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _attachmentStiffnessModel => _ModelValue?.LocateElement("attachmentStiffness");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _attachmentStiffnessIsDefault => _attachmentStiffnessModel == null || _attachmentStiffnessModel.IsDefault;
        /// <summary>
        /// True only between _preInitialize and _initialize, and only when nothing assigned the
        /// attribute in that window.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _attachmentStiffnessIsUndefined => _attachmentStiffnessFn == _undefinedFn_attachmentStiffness;
        public static Brick.Physics.Mechanics.InteractionData6D.Stiffness6D _undefinedFn_attachmentStiffness() { throw new Exception("Robotics.Joint.attachmentStiffness is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<Brick.Physics.Mechanics.InteractionData6D.Damping6D> _attachmentDampingFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Physics.Mechanics.InteractionData6D.Damping6D _attachmentDamping;
        /// <summary>
        /// When this is left default, UpdateConnectorParameters derives the connector damping as 5%
        /// of a non-default attachment stiffness.
        /// </summary>
        public Brick.Physics.Mechanics.InteractionData6D.Damping6D AttachmentDamping
        {
            get
            {
              if (_attachmentDampingFn != null)
              {
                Func<Brick.Physics.Mechanics.InteractionData6D.Damping6D> _currentEvalFn = _attachmentDampingFn;
                _attachmentDampingFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.InteractionData6D.Damping6D>;
                try { _attachmentDamping = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_attachmentDampingModel, cexShadow); } finally { _attachmentDampingFn = _currentEvalFn; }
              }
              return _attachmentDamping;
            }
            set
            {
              _attachmentDampingFn = null;
              _attachmentDamping = value;
              _triggerUpdateEvent(_ModelAttributes?.attachmentDamping);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _attachmentDampingModel => _ModelValue?.LocateElement("attachmentDamping");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _attachmentDampingIsDefault => _attachmentDampingModel == null || _attachmentDampingModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _attachmentDampingIsUndefined => _attachmentDampingFn == _undefinedFn_attachmentDamping;
        public static Brick.Physics.Mechanics.InteractionData6D.Damping6D _undefinedFn_attachmentDamping() { throw new Exception("Robotics.Joint.attachmentDamping is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<SignalType> _inputSignalTypeFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public SignalType _inputSignalType;
        /// <summary>
        /// Chooses between driving the motor (velocity or force input) and the lock (position
        /// input), and which input signal is built. GetOrCreateInputSignal can replace it with
        /// ArbitraryInputSignal.
        /// </summary>
        public SignalType InputSignalType
        {
            get
            {
              if (_inputSignalTypeFn != null)
              {
                Func<SignalType> _currentEvalFn = _inputSignalTypeFn;
                _inputSignalTypeFn = _circularEvaluationSentinel<SignalType>;
                try { _inputSignalType = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_inputSignalTypeModel, cexShadow); } finally { _inputSignalTypeFn = _currentEvalFn; }
              }
              return _inputSignalType;
            }
            set
            {
              _inputSignalTypeFn = null;
              _inputSignalType = value;
              _triggerUpdateEvent(_ModelAttributes?.inputSignalType);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _inputSignalTypeModel => _ModelValue?.LocateElement("inputSignalType");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _inputSignalTypeIsDefault => _inputSignalTypeModel == null || _inputSignalTypeModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _inputSignalTypeIsUndefined => _inputSignalTypeFn == _undefinedFn_inputSignalType;
        public static SignalType _undefinedFn_inputSignalType() { throw new Exception("Robotics.Joint.inputSignalType is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<bool> _createJointSensorsOfExternalsFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _createJointSensorsOfExternals;
        /// <summary>
        /// Starts as true, matching the schema default.
        /// </summary>
        public bool CreateJointSensorsOfExternals
        {
            get
            {
              if (_createJointSensorsOfExternalsFn != null)
              {
                Func<bool> _currentEvalFn = _createJointSensorsOfExternalsFn;
                _createJointSensorsOfExternalsFn = _circularEvaluationSentinel<bool>;
                try { _createJointSensorsOfExternals = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_createJointSensorsOfExternalsModel, cexShadow); } finally { _createJointSensorsOfExternalsFn = _currentEvalFn; }
              }
              return _createJointSensorsOfExternals;
            }
            set
            {
              _createJointSensorsOfExternalsFn = null;
              _createJointSensorsOfExternals = value;
              _triggerUpdateEvent(_ModelAttributes?.createJointSensorsOfExternals);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _createJointSensorsOfExternalsModel => _ModelValue?.LocateElement("createJointSensorsOfExternals");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _createJointSensorsOfExternalsIsDefault => _createJointSensorsOfExternalsModel == null || _createJointSensorsOfExternalsModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _createJointSensorsOfExternalsIsUndefined => _createJointSensorsOfExternalsFn == _undefinedFn_createJointSensorsOfExternals;
        public static bool _undefinedFn_createJointSensorsOfExternals() { throw new Exception("Robotics.Joint.createJointSensorsOfExternals is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<CommunicationProtocol> _communicationProtocolFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public CommunicationProtocol _communicationProtocol;
        /// <summary>
        /// ShouldCreateRosSubscriber accepts only the ROS and ROS2 protocol kinds.
        /// UpdateCommunicationProtocol fills this in only while it is default.
        /// </summary>
        public CommunicationProtocol CommunicationProtocol
        {
            get
            {
              if (_communicationProtocolFn != null)
              {
                Func<CommunicationProtocol> _currentEvalFn = _communicationProtocolFn;
                _communicationProtocolFn = _circularEvaluationSentinel<CommunicationProtocol>;
                try { _communicationProtocol = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_communicationProtocolModel, cexShadow); } finally { _communicationProtocolFn = _currentEvalFn; }
              }
              return _communicationProtocol;
            }
            set
            {
              _communicationProtocolFn = null;
              _communicationProtocol = value;
              _triggerUpdateEvent(_ModelAttributes?.communicationProtocol);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _communicationProtocolModel => _ModelValue?.LocateElement("communicationProtocol");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _communicationProtocolIsDefault => _communicationProtocolModel == null || _communicationProtocolModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _communicationProtocolIsUndefined => _communicationProtocolFn == _undefinedFn_communicationProtocol;
        public static CommunicationProtocol _undefinedFn_communicationProtocol() { throw new Exception("Robotics.Joint.communicationProtocol is undefined"); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<string> _protocolReferenceFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _protocolReference;
        /// <summary>
        /// Counts as a reference for ShouldCreateRosSubscriber when it is non-default or differs
        /// from the empty string.
        /// </summary>
        public string ProtocolReference
        {
            get
            {
              if (_protocolReferenceFn != null)
              {
                Func<string> _currentEvalFn = _protocolReferenceFn;
                _protocolReferenceFn = _circularEvaluationSentinel<string>;
                try { _protocolReference = _currentEvalFn(); } catch (CircularEvaluationException cex) { CircularEvaluationException cexShadow = cex.Value != null ? cex : null; throw new CircularEvaluationException(_protocolReferenceModel, cexShadow); } finally { _protocolReferenceFn = _currentEvalFn; }
              }
              return _protocolReference;
            }
            set
            {
              _protocolReferenceFn = null;
              _protocolReference = value;
              _triggerUpdateEvent(_ModelAttributes?.protocolReference);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _protocolReferenceModel => _ModelValue?.LocateElement("protocolReference");
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        public bool _protocolReferenceIsDefault => _protocolReferenceModel == null || _protocolReferenceModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _protocolReferenceIsUndefined => _protocolReferenceFn == _undefinedFn_protocolReference;
        public static string _undefinedFn_protocolReference() { throw new Exception("Robotics.Joint.protocolReference is undefined"); }
        /// <summary>
        /// Builds the runtime default for attachment stiffness. It reuses _val when one is given;
        /// otherwise it pre-constructs and initialises a new Stiffness6D. In both cases it sets
        /// _defaultValueFn to a lambda that reads _this.MotorStiffness when called, so a later
        /// change to motor stiffness shows up in the default. _initialize calls it with null.
        /// </summary>
        public static Brick.Physics.Mechanics.InteractionData6D.Stiffness6D _default_attachmentStiffness(Joint _this, Brick.Physics.Mechanics.InteractionData6D.Stiffness6D _val) { Brick.Physics.Mechanics.InteractionData6D.Stiffness6D _default_attachmentStiffness_value = _val ?? Brick.Physics.Mechanics.InteractionData6D.Stiffness6D._preConstructor(); if (_val == null) {_default_attachmentStiffness_value._initialize();} _default_attachmentStiffness_value._defaultValueFn = () => { return _this.MotorStiffness;  }; return _default_attachmentStiffness_value; }

        #endregion

        #region Constructors
        /// <summary>
        /// Allocates a joint and attaches the type's shared default model value. Reading ModelType
        /// first makes sure registration and schema building have happened. It then resets all
        /// fields. It does not run _initialize, so attachmentStiffness stays undefined until that
        /// step.
        /// </summary>
        public static Joint _preConstructor()
        {
            Joint _this = new Joint(OnlyAllocate);
            _this._ModelValue = (EntityValue)ModelType.DefaultValue;
            _this._preInitialize();
            return _this;
        }

        /// <summary>
        /// Full construction sequence. _initialize has to run before _TriggerOnInit so that
        /// AttachmentStiffness holds a value when initialisation code reads it.
        /// </summary>
        public static Joint _constructor()
        {
            Joint _this = _preConstructor();
            _this._initialize();
            _this._TriggerOnInit();
            return _this;
        }
        #endregion

        #region Methods

        #region Signals

        /// <summary>
        /// Wraps the joint's motor in a velocity input signal. The motor is enabled only if the
        /// current type is velocity input. If the connector is neither hinge nor prismatic, the
        /// signal is still returned with a null Motor.
        /// </summary>
        private Brick.Signal.Input<double> CreateVelocityInputSignal()
        {
            var signal = Brick.Signal.MotorVelocityInput.Create();
            var motor = GetOrCreateMotor();
            if (motor is not null && InputSignalType is SignalType.InputVelocitySignal)
            {
                motor.Enabled = true;
            }
            signal.Motor = motor;
            return signal;
        }

        /// <summary>
        /// Position counterpart: binds a lock interaction instead of the motor and enables it only
        /// for position input.
        /// </summary>
        private Brick.Signal.Input<double> CreatePositionInputSignal()
        {
            var signal = Brick.Signal.LockPositionInput.Create();
            var lockInteraction = GetOrCreateLock();
            if (lockInteraction is not null && InputSignalType is SignalType.InputPositionSignal)
            {
                lockInteraction.Enabled = true;
            }
            signal.Lock = lockInteraction;
            return signal;
        }

        /// <summary>
        /// Output signal that reads velocity from the motor. Building it does not change whether
        /// the motor is enabled.
        /// </summary>
        private Brick.Signal.Output<double> CreateVelocityOutputSignal()
        {
            var signal = Brick.Signal.MotorVelocityOutput.Create();
            signal.Motor = GetOrCreateMotor();
            return signal;
        }

        /// <summary>
        /// Force input: for force-type joints it enables the motor and switches it to
        /// constant-force mode, which GetOrCreateMotor does not do for new motors.
        /// </summary>
        private Brick.Signal.Input<double> CreateForceInputSignal()
        {
            var signal = Brick.Signal.MotorForceInput.Create();
            var motor = GetOrCreateMotor();
            if (motor is not null && InputSignalType is SignalType.InputForceSignal)
            {
                motor.Enabled = true;
                motor.EnableConstantForce = true;
            }
            signal.Motor = motor;
            return signal;
        }

        /// <summary>
        /// Output signal that reads force from the motor. Like the velocity output, it leaves the
        /// motor's enabled state unchanged.
        /// </summary>
        private Brick.Signal.Output<double> CreateForceOutputSignal()
        {
            var signal = Brick.Signal.MotorForceOutput.Create();
            signal.Motor = GetOrCreateMotor();
            return signal;
        }

        /// <summary>
        /// Returns the cached input signal or builds it. For a RotationalActuatorHingeConnector, it
        /// first looks among the joint's child values for signals. Otherwise it builds a signal
        /// from InputSignalType. For example, a force-type joint on an ordinary hinge gets
        /// CreateForceInputSignal. With no matching type, nothing is cached or added.
        /// </summary>
        public Brick.Signal.SignalBase GetOrCreateInputSignal()
        {
            if (_inputSignal is null)
            {
                bool foundInternalSignal = false;
                if (Connector is Brick.Physics.Mechanics.HingeConnector.RotationalActuatorHingeConnector)
                {
                    // Every signal child is added to Signals, not only input ones. The first
                    // Input<double> found becomes the cached input signal.
                    foreach (var signal in _Values.OfType<Brick.Signal.SignalBase>())
                    {
                        if (_inputSignal is null && signal is Brick.Signal.Input<double>)
                        {
                            _inputSignal = signal;
                            foundInternalSignal = true;
                            // After this, the velocity, force and position type checks in the
                            // Create methods, UpdateMotor and GetMotor no longer match this joint.
                            InputSignalType = SignalType.ArbitraryInputSignal.Create();
                        }
                        Signals.Add(signal);
                    }
                }
                if (!foundInternalSignal)
                {
                    if (InputSignalType is SignalType.InputVelocitySignal)
                        _inputSignal = CreateVelocityInputSignal();
                    else if (InputSignalType is SignalType.InputForceSignal)
                        _inputSignal = CreateForceInputSignal();
                    else if (InputSignalType is SignalType.InputPositionSignal)
                        _inputSignal = CreatePositionInputSignal();
                }
                if (_inputSignal is not null)
                    Signals.Add(_inputSignal);
            }
            return _inputSignal;
        }

        /// <summary>
        /// Requires a ROS or ROS2 protocol and a reference. The reference counts as present either
        /// when its model value is non-default or when the string is not empty.
        /// </summary>
        public bool ShouldCreateRosSubscriber()
        {
            bool isRos = this.CommunicationProtocol is CommunicationProtocol.RosCommunicationProtocol;
            bool isRos2 = this.CommunicationProtocol is CommunicationProtocol.Ros2CommunicationProtocol;
            bool hasReference = !_protocolReferenceIsDefault || ProtocolReference != "";
            return (isRos || isRos2) && hasReference;
        }

        /// <summary>
        /// Returns false, adding nothing, when the protocol check fails, when the signal is null,
        /// or when the Robot factory returns null. The reference argument is passed through as
        /// given rather than read from ProtocolReference.
        /// </summary>
        public bool CreateRosSubscriber(Brick.Signal.SignalBase signal, string reference)
        {
            if (!ShouldCreateRosSubscriber())
                return false;
            if (signal is null)
                return false;
            var subscriber = Robot.CreateRosSubscriber(signal, reference, this.CommunicationProtocol);
            if (subscriber is null)
                return false;
            ROSSubscribers.Add(subscriber);
            return true;
        }

        /// <summary>
        /// Takes the given protocol only when this joint's own attribute is default, so a protocol
        /// set on the joint itself is kept.
        /// </summary>
        public void UpdateCommunicationProtocol(CommunicationProtocol protocol)
        {
            if (_communicationProtocolIsDefault)
                this.CommunicationProtocol = protocol;
        }

        #endregion

        #region InternalElements

        /// <summary>
        /// These three helpers filter the joint's child values by type and build a new list on each
        /// call.
        /// </summary>
        public List<Brick.Physics.Body> GetInternalBodies()
        {
            return _Values.OfType<Brick.Physics.Body>().ToList();
        }

        public List<Brick.Physics.Connector> GetInternalConnectors()
        {
            return _Values.OfType<Brick.Physics.Connector>().ToList();
        }

        public List<Brick.Physics.Component> GetInternalComponents()
        {
            return _Values.OfType<Brick.Physics.Component>().ToList();
        }

        #endregion

        #region Connector

        /// <summary>
        /// Only hinge and prismatic connectors are accepted. Any other AttachmentPairConnector
        /// subtype gives false.
        /// </summary>
        public static bool IsSupportedConnectorTypeForExternalJoint(Brick.Physics.Mechanics.AttachmentPairConnector apConnector)
        {
            return apConnector is Brick.Physics.Mechanics.HingeConnector || apConnector is Brick.Physics.Mechanics.PrismaticConnector;
        }

        /// <summary>
        /// Copies InitialPosition as an angle for rotational pair connectors and as a distance for
        /// prismatic ones. For position input it also sets the lock's target, creating the lock if
        /// needed. For example, InitialPosition 0.5 on a prismatic connector gives Distance 0.5.
        /// </summary>
        public void PropagatePositionToConnector()
        {
            if (Connector is Brick.Physics.Mechanics.RotationalPairConnector rotational)
            {
                rotational.Angle = InitialPosition;
            }
            else if (Connector is Brick.Physics.Mechanics.PrismaticConnector prismatic)
            {
                prismatic.Distance = InitialPosition;
            }
            if (InputSignalType is SignalType.InputPositionSignal)
            {
                GetOrCreateLock().Position = InitialPosition;
            }
        }

        /// <summary>
        /// Turns on positioning on the connector before copying the position into it. A missing
        /// connector is a no-op.
        /// </summary>
        internal void EnablePositioning()
        {
            if (Connector is null)
                return;
            Connector.EnabledPositioning = true;
            PropagatePositionToConnector();
        }

        /// <summary>
        /// Finds the active interaction without creating one: the lock for position input,
        /// otherwise the motor. It returns null when the interaction has not been created yet or
        /// the connector is of another kind.
        /// </summary>
        private Brick.Physics.Mechanics.AttachmentPairInteraction.Interaction1D GetMotor()
        {
            if (Connector is null)
                return null;
            if (Connector is Brick.Physics.Mechanics.HingeConnector hinge)
            {
                if (InputSignalType is SignalType.InputPositionSignal)
                    return hinge.Lock;
                return hinge.Motor;
            }
            if (Connector is Brick.Physics.Mechanics.PrismaticConnector prismatic)
            {
                if (InputSignalType is SignalType.InputPositionSignal)
                    return prismatic.Lock;
                return prismatic.Motor;
            }
            return null;
        }

        /// <summary>
        /// Picks the motor for velocity or force input and the lock for position input, creating it
        /// if needed. Any other type, including null, leaves the connector untouched. Only
        /// attributes set away from their defaults are copied, so unset values keep whatever the
        /// interaction already has.
        /// </summary>
        private void UpdateMotor()
        {
            Brick.Physics.Mechanics.AttachmentPairInteraction.Interaction1D interaction = null;
            if (InputSignalType is SignalType.InputVelocitySignal || InputSignalType is SignalType.InputForceSignal)
                interaction = GetOrCreateMotor();
            else if (InputSignalType is SignalType.InputPositionSignal)
                interaction = GetOrCreateLock();
            if (interaction is null)
                return;

            if (!_motorStiffnessIsDefault)
                interaction.Stiffness = MotorStiffness;
            if (!_motorDampingIsDefault)
                interaction.Damping = MotorDamping;
            if (!_maxMotorForceIsDefault)
            {
                // Abs makes the limits symmetric whatever the sign of the input.
                double maxForce = System.Math.Abs(MaxMotorForce);
                interaction.MaxForce = maxForce;
                interaction.MinForce = -maxForce;
            }
            // Constant-force mode is switched on only when the interaction converts to a motor
            // type and the input is force.
            var motor = interaction as Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D;
            if (motor is not null && InputSignalType is SignalType.InputForceSignal)
                motor.EnableConstantForce = true;
        }

        /// <summary>
        /// Writes friction only for attributes that are not default. Motor friction becomes both
        /// the connector coefficient and an enabled friction interaction. Static friction becomes
        /// enabled symmetric bounds, with the value used as given.
        /// </summary>
        private void UpdateFriction()
        {
            if (Connector is Brick.Physics.Mechanics.HingeConnector hinge)
            {
                if (!_motorFrictionIsDefault)
                {
                    hinge.RotationalFrictionCoefficient = MotorFriction;
                    hinge.FrictionRotational.Coefficient = MotorFriction;
                    hinge.FrictionRotational.Enabled = true;
                }
                if (!_staticJointFrictionIsDefault)
                {
                    hinge.StaticFrictionRotational.MaxForce = StaticJointFriction;
                    hinge.StaticFrictionRotational.MinForce = -StaticJointFriction;
                    hinge.StaticFrictionRotational.Enabled = true;
                }
            }
            if (Connector is Brick.Physics.Mechanics.PrismaticConnector prismatic)
            {
                if (!_motorFrictionIsDefault)
                {
                    prismatic.TranslationalFrictionCoefficient = MotorFriction;
                    prismatic.FrictionTranslational.Coefficient = MotorFriction;
                    prismatic.FrictionTranslational.Enabled = true;
                }
                if (!_staticJointFrictionIsDefault)
                {
                    prismatic.StaticFrictionTranslational.MaxForce = StaticJointFriction;
                    prismatic.StaticFrictionTranslational.MinForce = -StaticJointFriction;
                    prismatic.StaticFrictionTranslational.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns the connector's existing lock or creates one, then attaches it both as the
        /// connector's Lock and as a child through Add. An existing lock comes back unchanged, with
        /// its enabled state left as it was.
        /// </summary>
        public Brick.Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D GetOrCreateLock()
        {
            if (Connector is null)
                return null;
            Brick.Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D result = null;
            if (Connector is Brick.Physics.Mechanics.PrismaticConnector prismatic)
            {
                if (prismatic.Lock is null)
                {
                    var lockInteraction = Brick.Physics.Mechanics.AttachmentPairInteraction.TranslationalLockInteraction1D.Create();
                    // Name comes from ExternalReference when one is set; otherwise the connector
                    // name plus "Lock". For example, a prismatic connector named "slide" gives
                    // "slideLock".
                    lockInteraction.Name = ExternalReference == null ? prismatic.Name + "Lock" : ExternalReference;
                    lockInteraction.ConstrainDof = true;
                    // A new lock starts disabled and is enabled only for position input, so
                    // creating it for other joints does not hold the degree of freedom.
                    lockInteraction.Enabled = false;
                    if (InputSignalType is SignalType.InputPositionSignal)
                        lockInteraction.Enabled = true;
                    prismatic.Lock = lockInteraction;
                    prismatic.Add(lockInteraction);
                }
                result = prismatic.Lock;
            }
            if (Connector is Brick.Physics.Mechanics.HingeConnector hinge)
            {
                if (hinge.Lock is null)
                {
                    var lockInteraction = Brick.Physics.Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D.Create();
                    lockInteraction.Name = ExternalReference == null ? hinge.Name + "Lock" : ExternalReference;
                    lockInteraction.ConstrainDof = true;
                    lockInteraction.Enabled = false;
                    if (InputSignalType is SignalType.InputPositionSignal)
                        lockInteraction.Enabled = true;
                    hinge.Lock = lockInteraction;
                    hinge.Add(lockInteraction);
                }
                result = hinge.Lock;
            }
            return result;
        }

        /// <summary>
        /// Motor counterpart of GetOrCreateLock, with the same create-once, set-property-and-Add
        /// steps and ExternalReference naming. When ExternalReference is set, a motor and a lock on
        /// the same joint share that name. Constant-force mode is left to the force paths.
        /// </summary>
        public Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D GetOrCreateMotor()
        {
            if (Connector is null)
                return null;
            Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D result = null;
            if (Connector is Brick.Physics.Mechanics.PrismaticConnector prismatic)
            {
                if (prismatic.Motor is null)
                {
                    var motor = Brick.Physics.Mechanics.AttachmentPairInteraction.TranslationalMotorInteraction1D.Create();
                    // Without an external reference the name is the connector name plus "Motor".
                    // For example, a prismatic connector named "slide" gives "slideMotor".
                    motor.Name = ExternalReference == null ? prismatic.Name + "Motor" : ExternalReference;
                    motor.ConstrainDof = true;
                    motor.Enabled = false;
                    prismatic.Motor = motor;
                    // Both connector kinds enable a new motor under the same condition: the
                    // motor starts enabled only for velocity input.
                    if (InputSignalType is SignalType.InputVelocitySignal)
                        motor.Enabled = true;
                    prismatic.Add(motor);
                }
                result = prismatic.Motor;
            }
            if (Connector is Brick.Physics.Mechanics.HingeConnector hinge)
            {
                if (hinge.Motor is null)
                {
                    var motor = Brick.Physics.Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D.Create();
                    motor.ConstrainDof = true;
                    motor.Name = ExternalReference == null ? hinge.Name + "Motor" : ExternalReference;
                    hinge.Motor = motor;
                    motor.Enabled = false;
                    if (InputSignalType is SignalType.InputVelocitySignal)
                        motor.Enabled = true;
                    hinge.Add(motor);
                }
                result = hinge.Motor;
            }
            return result;
        }

        /// <summary>
        /// Pushes joint attributes onto the connector. The motor and friction are done first, then
        /// the 6D attachment stiffness and damping of the main interaction, changing those objects
        /// in place. The order matters: derived damping is written before any explicit damping, so
        /// an explicit AttachmentDamping wins.
        /// </summary>
        public void UpdateConnectorParameters()
        {
            if (Connector is null)
                return;
            UpdateMotor();
            UpdateFriction();
            if (!_attachmentStiffnessIsDefault)
            {
                // Changes the main interaction's stiffness object in place, axis by axis.
                var stiffness = Connector.MainInteraction.Stiffness6D;
                stiffness.AlongTangent = AttachmentStiffness.AlongTangent;
                stiffness.AlongNormal = AttachmentStiffness.AlongNormal;
                stiffness.AlongCross = AttachmentStiffness.AlongCross;
                stiffness.AroundTangent = AttachmentStiffness.AroundTangent;
                stiffness.AroundNormal = AttachmentStiffness.AroundNormal;
                stiffness.AroundCross = AttachmentStiffness.AroundCross;
                // With stiffness set but damping left default, each damping axis becomes 5% of the
                // matching stiffness. For example, an AlongNormal stiffness of 100000000 gives
                // AlongNormal damping 5000000.
                if (_attachmentDampingIsDefault)
                {
                    var damping = Connector.MainInteraction.Damping6D;
                    damping.AlongTangent = AttachmentStiffness.AlongTangent * 0.05;
                    damping.AlongNormal = AttachmentStiffness.AlongNormal * 0.05;
                    damping.AlongCross = AttachmentStiffness.AlongCross * 0.05;
                    damping.AroundTangent = AttachmentStiffness.AroundTangent * 0.05;
                    damping.AroundNormal = AttachmentStiffness.AroundNormal * 0.05;
                    damping.AroundCross = AttachmentStiffness.AroundCross * 0.05;
                }
            }
            // Explicit damping is applied even when stiffness is default.
            if (!_attachmentDampingIsDefault)
            {
                var damping = Connector.MainInteraction.Damping6D;
                damping.AlongTangent = AttachmentDamping.AlongTangent;
                damping.AlongNormal = AttachmentDamping.AlongNormal;
                damping.AlongCross = AttachmentDamping.AlongCross;
                damping.AroundTangent = AttachmentDamping.AroundTangent;
                damping.AroundNormal = AttachmentDamping.AroundNormal;
                damping.AroundCross = AttachmentDamping.AroundCross;
            }
        }

        /// <summary>
        /// Only stores the new position. Nothing reaches the connector until
        /// PropagatePositionToConnector runs, for example through EnablePositioning.
        /// </summary>
        public virtual void SetPosition(double newPosition)
        {
            InitialPosition = newPosition;
        }

        /// <summary>
        /// Runs after the owned objects are initialised. Joints without an external reference first
        /// collect each sensor child's signal, skipping ones already listed; this happens even when
        /// no connector exists. With a connector, it then wires the segment attachments and enables
        /// positioning when InitialPosition is non-default.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();
            if (ExternalReference == null)
            {
                foreach (var sensor in _Values.OfType<Sensor>())
                {
                    var signal = sensor.GetOrCreateSignal();
                    if (!Signals.Contains(signal))
                        Signals.Add(signal);
                }
            }
            if (Connector is null)
                return;
            if (Segment1 is not null)
                Connector.Attachment1 = Segment1.OutputAttachment;
            if (Segment2 is not null)
                Connector.Attachment2 = Segment2.InputAttachment;
            if (!_initialPositionIsDefault)
                EnablePositioning();
        }

        #endregion

        #region Allocation

        /// <summary>
        /// Adds nothing to the base allocator.
        /// </summary>
        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        #endregion

        #region Init 

        /// <summary>
        /// Resets every attribute field and clears every evaluator, using the same literal defaults
        /// as _initModel. The exception is attachmentStiffness, whose evaluator is set to the
        /// undefined placeholder so _initialize can tell whether anything supplied it in between.
        /// </summary>
        public void _preInitialize()
        {
            base._preInitialize();
            _externalReference = null;
            _externalReferenceFn = null;
            _name = "";
            _nameFn = null;
            _initialPosition = 0.0;
            _initialPositionFn = null;
            _connector = null;
            _connectorFn = null;
            _segment1 = null;
            _segment1Fn = null;
            _segment2 = null;
            _segment2Fn = null;
            _motorStiffness = 2000000000.0;
            _motorStiffnessFn = null;
            _motorDamping = 100000000.0;
            _motorDampingFn = null;
            _motorFriction = 0.0;
            _motorFrictionFn = null;
            _staticJointFriction = 0.0;
            _staticJointFrictionFn = null;
            _maxMotorForce = Double.PositiveInfinity;
            _maxMotorForceFn = null;
            // The _attachmentStiffness field itself is not reset here. Only its evaluator slot is
            // set to the placeholder.
            _attachmentStiffnessFn = _undefinedFn_attachmentStiffness;
            _attachmentDamping = null;
            _attachmentDampingFn = null;
            _inputSignalType = null;
            _inputSignalTypeFn = null;
            _createJointSensorsOfExternals = true;
            _createJointSensorsOfExternalsFn = null;
            _communicationProtocol = null;
            _communicationProtocolFn = null;
            _protocolReference = null;
            _protocolReferenceFn = null;

        }

        public void _initialize()
        {
            // The default stiffness is filled in only if the placeholder is still in place, so a
            // value or evaluator assigned after pre-initialisation is kept.
            if (_attachmentStiffnessFn == _undefinedFn_attachmentStiffness) {_attachmentStiffnessFn = null; _attachmentStiffness = _default_attachmentStiffness(this, null);} 

            base._initialize();

        }


        /// <summary>
        /// Runs once per instance because of the _initialized flag. It initialises the owned
        /// attribute objects first, read from fields so no evaluators run, then the dynamic
        /// children, then OnInit. That way the connector and segments are initialised before OnInit
        /// wires their attachments.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized) return;
            _initialized = true;
            if (_connector is not null) _connector._TriggerOnInit();
            if (_segment1 is not null) _segment1._TriggerOnInit();
            if (_segment2 is not null) _segment2._TriggerOnInit();
            if (_attachmentStiffness is not null) _attachmentStiffness._TriggerOnInit();
            if (_attachmentDamping is not null) _attachmentDamping._TriggerOnInit();
            if (_inputSignalType is not null) _inputSignalType._TriggerOnInit();
            if (_communicationProtocol is not null) _communicationProtocol._TriggerOnInit();
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
        #endregion

        #endregion
    }
}
