/*
 * Models robot sensors as compiled Brick types: Sensor carries a name, a communication protocol
 * and a protocol reference, and each nested kind adds the object it measures. Reading a class's
 * ModelType registers it once and fills its type description, loading the parent kind first
 * through the origin it records. _constructor builds an instance in a fixed order: allocate bound
 * to the default model value, then _preInitialize, _initialize and _TriggerOnInit. Attribute
 * properties return either a stored value or the result of a function run on each read.
 * GetOrCreateSignal builds and caches the output signal, which CreateRosPublisher hands to
 * Robot.CreateRosPublisher for ROS or ROS 2.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;

namespace Brick.Robotics
{
    /// <summary>
    /// A sensor of a robot. It gives one output signal, which is published under protocolReference when the communicationProtocol is ROS or ROS 2. The nested types say what is measured.
    /// </summary>
    public partial class Sensor : Object, ISensor, IObject
    {
        /// <summary>
        /// Holds the type object that registerModel gets back from the module. It is null until
        /// registerModel has run, so the code reaches it through ModelType, which registers first.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        /// <summary>
        /// This is the allocation-only path that _preConstructor uses. The fields are then set by
        /// _preInitialize, called straight after, rather than by this constructor.
        /// </summary>
        public Sensor(Object._OnlyAllocate allocate) : base(allocate) { }
        public Sensor() { }

        /// <summary>
        /// Re-declares the indexer for this class and forwards both get and set to the base, so
        /// access by attribute name reaches the same store as Object's indexer.
        /// </summary>
        public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

        /// <summary>
        /// These instance overrides return the static model type and path of the class that
        /// declares them. Code holding a plain Sensor reference therefore gets the model of the
        /// runtime subtype, because every nested kind overrides both again.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

        /// <summary>
        /// Builds through the registered type's CreateInstance. The as cast yields null if the
        /// created object is not a Sensor.
        /// </summary>
        public static new Sensor Create() => ModelType.CreateInstance() as Sensor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            // Registers the type on first use, then fills in its model if that has not happened
            // yet. _initModel leaves Uninitialized at its first step, so a nested read of
            // ModelType during the fill returns the partly built type instead of starting the fill
            // again.
            get
            {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }

        /// <summary>
        /// Fills in Sensor's model description: its doc text, the four reflected entry points, how
        /// its default value is built, and the name, communicationProtocol and protocolReference
        /// attributes with their defaults. It ends by marking the type Loaded.
        /// </summary>
        private static void _initModel(EntityType type)
        {
            type.lDebug("Register compiled model");
            type.LoadState = LoadState.Loading;
            type.Doc = "A sensor of a robot. It gives one output signal, which is published under protocolReference when the communicationProtocol is ROS or ROS 2. The nested types say what is measured.";
            // GetMethod looks these methods up by name with both public and non-public flags. If
            // one of them is renamed, the lookup returns null and that null is what gets stored on
            // the type.
            type.CompiledConstructor = typeof(Sensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            type.CompiledPreConstructor = typeof(Sensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            type.CompiledPreInitializer = typeof(Sensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            type.CompiledInitializer = typeof(Sensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            // The default value makes a fresh instance by calling _constructor.
            // LinqDataInitializer holds an expression tree of the same static call, which takes no
            // arguments.
            type.DefaultValue.ValFn = _constructor;
            type.DefaultValue.Scope = type.Scope;
            type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
            // Each attribute is created, kept in _ModelAttributes so the setters can name it in
            // their update events, given a named default value, and then added to the type. The
            // name default is an empty string, which matches what _preInitialize writes into
            // _name.
            var nameAttribute = new Attribute { Name = Brick.Name.Unsafe("name"), Type = _String.ModelType };
            _ModelAttributes.name = nameAttribute;
            nameAttribute.Value = _String.ModelType.CreateValue();
            nameAttribute.Value.Val = "";
            nameAttribute.Value.Name = Brick.Name.Unsafe("name");
            type.AddAttribute(nameAttribute);
            // The protocol defaults to a Null typed as CommunicationProtocol's model, so a fresh
            // sensor names no protocol, and _preInitialize matches this by setting
            // _communicationProtocol to null.
            var communicationProtocolAttribute = new Attribute { Name = Brick.Name.Unsafe("communicationProtocol"), Type = CommunicationProtocol.ModelType };
            _ModelAttributes.communicationProtocol = communicationProtocolAttribute;
            communicationProtocolAttribute.Value = new Null(CommunicationProtocol.ModelType) { Name = Brick.Name.Unsafe("communicationProtocol") };
            type.AddAttribute(communicationProtocolAttribute);
            // protocolReference is a string attribute, but unlike name its default is a typed Null
            // rather than an empty string, and _preInitialize mirrors that by setting
            // _protocolReference to null.
            var protocolReferenceAttribute = new Attribute { Name = Brick.Name.Unsafe("protocolReference"), Type = _String.ModelType };
            _ModelAttributes.protocolReference = protocolReferenceAttribute;
            protocolReferenceAttribute.Value = new Null(_String.ModelType) { Name = Brick.Name.Unsafe("protocolReference") };
            type.AddAttribute(protocolReferenceAttribute);
            // Loaded is set only after all three attributes have been added.
            type.LoadState = LoadState.Loaded;
        }

        /// <summary>
        /// Allocates without initialization and binds the instance to this type's default model
        /// value, which the _IsDefault checks search through LocateElement. It then resets the
        /// fields. Callers that need a finished object use _constructor instead.
        /// </summary>
        public static new Sensor _preConstructor()
        {
            var instance = new Sensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        /// <summary>
        /// Finishes what _preConstructor started, always in this order: pre-initialize, initialize,
        /// then fire init. OnInit therefore sees fields that have already been reset.
        /// </summary>
        public static new Sensor _constructor()
        {
            var instance = _preConstructor();
            instance._initialize();
            instance._TriggerOnInit();
            return instance;
        }

        /// <summary>
        /// Forwards to the base allocator. Sensor adds nothing of its own.
        /// </summary>
        public new void _defaultAllocator() { base._defaultAllocator(); }

        /// <summary>
        /// The base resets its own state first. This then writes Sensor's compiled defaults: an
        /// empty name, and no protocol and no reference. Each function is cleared so that the
        /// getters return the stored value.
        /// </summary>
        public new void _preInitialize()
        {
            base._preInitialize();
            _name = "";
            _nameFn = null;
            _communicationProtocol = null;
            _communicationProtocolFn = null;
            _protocolReference = null;
            _protocolReferenceFn = null;
        }

        /// <summary>
        /// Sensor adds no initialization step of its own, and the base step runs unchanged.
        /// </summary>
        public new void _initialize() { base._initialize(); }

        /// <summary>
        /// Runs at most once per instance. The flag is set before any reference is visited, so a
        /// reference that triggers this sensor again returns at the guard instead of recursing. The
        /// protocol is read from its backing field, so a protocol held only as a function is
        /// neither evaluated nor triggered here. OnInit runs last.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized) return;
            _initialized = true;
            if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }

        /// <summary>
        /// Backing store for Name. When _nameFn is set, this field also keeps the latest result
        /// that the function returned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string _name;
        /// <summary>
        /// When this is set, Name is computed by the function on every read instead of being
        /// returned from _name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<string> _nameFn;
        public string Name
        {
            // The function is put back after the read, so each read calls it again and _name keeps
            // only the latest result. A cycle error is rethrown tagged with this attribute's model
            // value, and the inner error is kept only when it carries a value of its own.
            get
            {
                if (_nameFn == null) return _name;
                var fn = _nameFn;
                // A read of Name from inside fn meets the sentinel and reports the cycle.
                _nameFn = _circularEvaluationSentinel<string>;
                try { _name = fn(); }
                catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_nameModel, ex.Value is null ? null : ex); }
                finally { _nameFn = fn; }
                return _name;
            }
            // Writing a value drops any function, so the written value stays until the next write.
            // The update event carries the name attribute from Sensor's _ModelAttributes, which is
            // null if _initModel has not yet run.
            set { _nameFn = null; _name = value; _triggerUpdateEvent(_ModelAttributes?.name); }
        }
        /// <summary>
        /// Finds the name element in the bound model value. The result is null when the sensor has
        /// no model value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _nameModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("name"));
        /// <summary>
        /// True when there is no model element or the model marks the element as default. The
        /// stored _name plays no part in this check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _nameIsDefault => _nameModel is null || _nameModel.IsDefault;

        /// <summary>
        /// Backing store for CommunicationProtocol. _TriggerOnInit reads this field directly, so it
        /// sees only a value that has already been stored or evaluated.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public CommunicationProtocol _communicationProtocol;
        /// <summary>
        /// The optional function behind CommunicationProtocol. While it is set, every read of the
        /// property runs it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<CommunicationProtocol> _communicationProtocolFn;
        public CommunicationProtocol CommunicationProtocol
        {
            // The function runs on every read and its result overwrites _communicationProtocol.
            // CreateRosPublisher reads this property up to three times in one call, so a function
            // here can run that many times per publish attempt.
            get
            {
                if (_communicationProtocolFn == null) return _communicationProtocol;
                var fn = _communicationProtocolFn;
                // A read of CommunicationProtocol from inside fn meets the sentinel and reports the cycle.
                _communicationProtocolFn = _circularEvaluationSentinel<CommunicationProtocol>;
                try { _communicationProtocol = fn(); }
                catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_communicationProtocolModel, ex.Value is null ? null : ex); }
                finally { _communicationProtocolFn = fn; }
                return _communicationProtocol;
            }
            // Used by UpdateCommunicationProtocol. It clears any function and raises the update
            // event for the communicationProtocol attribute.
            set { _communicationProtocolFn = null; _communicationProtocol = value; _triggerUpdateEvent(_ModelAttributes?.communicationProtocol); }
        }
        /// <summary>
        /// Locates the communicationProtocol element in the bound model value. The result is null
        /// when there is no model value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _communicationProtocolModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("communicationProtocol"));
        /// <summary>
        /// This is the test that UpdateCommunicationProtocol makes. It reflects only the model
        /// element, not whether the field was written at runtime.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _communicationProtocolIsDefault => _communicationProtocolModel is null || _communicationProtocolModel.IsDefault;

        /// <summary>
        /// Backing store for ProtocolReference. It is null after _preInitialize.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string _protocolReference;
        /// <summary>
        /// The optional function behind ProtocolReference. It is evaluated on each read of the
        /// property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<string> _protocolReferenceFn;
        public string ProtocolReference
        {
            // The same lazy read as Name. CreateRosPublisher reads this property up to twice: in
            // the reference test, only when the model leaves it at its default, and again when it
            // passes the reference to the robot.
            get
            {
                if (_protocolReferenceFn == null) return _protocolReference;
                var fn = _protocolReferenceFn;
                // A read of ProtocolReference from inside fn meets the sentinel and reports the cycle.
                _protocolReferenceFn = _circularEvaluationSentinel<string>;
                try { _protocolReference = fn(); }
                catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_protocolReferenceModel, ex.Value is null ? null : ex); }
                finally { _protocolReferenceFn = fn; }
                return _protocolReference;
            }
            // Writing a value replaces any function and raises the update event for the
            // protocolReference attribute.
            set { _protocolReferenceFn = null; _protocolReference = value; _triggerUpdateEvent(_ModelAttributes?.protocolReference); }
        }
        /// <summary>
        /// Locates the protocolReference element in the bound model value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _protocolReferenceModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("protocolReference"));
        /// <summary>
        /// CreateRosPublisher checks this first. A reference that the model sets counts as present
        /// there without ProtocolReference being read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _protocolReferenceIsDefault => _protocolReferenceModel is null || _protocolReferenceModel.IsDefault;

        /// <summary>
        /// This list is made per instance together with the object. This class only appends to it,
        /// in CreateRosPublisher, and ROSPublishers hands out this same list.
        /// </summary>
        private List<Brick.ROS.Publisher> _rosPublishers = new List<Brick.ROS.Publisher>();

        /// <summary>
        /// The publishers CreateRosPublisher made for this sensor.
        /// </summary>
        public List<Brick.ROS.Publisher> ROSPublishers => _rosPublishers;

        /// <summary>
        /// The output signal, made by GetOrCreateSignal on its first call.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected Brick.Signal.SignalBase _outputSignal = null;

        /// <summary>
        /// The signal the sensor gives. A plain Sensor measures nothing and gives null; the nested
        /// types make their signal on the first call and return it from then on.
        /// </summary>
        public virtual Brick.Signal.SignalBase GetOrCreateSignal()
        {
            // The base gives whatever _outputSignal holds. Because the nested kinds override this
            // method, CreateRosPublisher reaches each kind's own signal through this virtual call.
            return _outputSignal;
        }

        /// <summary>
        /// Called by the Robot once its external structure is parsed. The sensors here read what they
        /// measure when their signal is made, so there is nothing to resolve at this point.
        /// </summary>
        public virtual void PostParsingExternals()
        {
        }

        /// <summary>
        /// Writes go through the CommunicationProtocol setter, so any function on the attribute is
        /// dropped and an update event fires. A null argument is written as well when the attribute
        /// is at its default, and it leaves the sensor with no protocol.
        /// </summary>
        public void UpdateCommunicationProtocol(CommunicationProtocol protocol)
        {
            // As for joints: a protocol from outside only fills in one left at its default.
            if (_communicationProtocolIsDefault)
                this.CommunicationProtocol = protocol;
        }

        /// <summary>
        /// Publishes the signal under the protocol reference when the protocol is ROS or ROS 2 and a
        /// reference is given (the same test as Joint.ShouldCreateRosSubscriber). Returns false when no
        /// publisher was made.
        /// </summary>
        public bool CreateRosPublisher()
        {
            // The is tests match the runtime subtype of the protocol. A null protocol matches
            // neither test, so a sensor without a protocol returns false here.
            bool isRos = this.CommunicationProtocol is CommunicationProtocol.RosCommunicationProtocol;
            bool isRos2 = this.CommunicationProtocol is CommunicationProtocol.Ros2CommunicationProtocol;
            // A reference counts as present when the model sets it, or else when the property's
            // value differs from the empty string. Example: the model leaves it at its default and
            // the property reads "", so hasReference is false and no publisher is made.
            bool hasReference = !_protocolReferenceIsDefault || ProtocolReference != "";
            if (!((isRos || isRos2) && hasReference))
                return false;
            // The signal comes from the virtual GetOrCreateSignal, so each kind supplies its own.
            // One that yields no signal returns false here, for example a JointSensor whose
            // outputSignalType is none of its three output kinds.
            var signal = GetOrCreateSignal();
            if (signal is null)
                return false;
            // The robot receives the cached signal, the reference and the protocol. A null result
            // means no publisher was made, and the list is left unchanged.
            var publisher = Robot.CreateRosPublisher(signal, ProtocolReference, this.CommunicationProtocol);
            if (publisher is null)
                return false;
            // Only a publisher that was actually made is kept. Each successful call appends
            // another entry, and this method does not check for a publisher made by an earlier
            // call.
            ROSPublishers.Add(publisher);
            return true;
        }

        /// <summary>
        /// Appends to destination each sensor of source that it does not hold yet, in the order of source.
        /// </summary>
        public static void AppendUniqueSensors(List<Sensor> source, List<Sensor> destination)
        {
            // Membership is tested with List.Contains against destination while it grows, so
            // duplicates inside source are dropped too. Example: source [A, B, A] added to
            // destination [B] gives [B, A]. Each Contains is a linear scan, so the work grows with
            // the product of the two lengths. A null source throws at the loop.
            foreach (var sensor in source)
            {
                if (!destination.Contains(sensor))
                    destination.Add(sensor);
            }
        }

        /// <summary>
        /// The model path of this type. Each nested kind uses Robotics.Sensor. followed by its own
        /// class name.
        /// </summary>
        public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor"), null);
        /// <summary>
        /// The flag is set before the module is called, so a call back into registerModel during
        /// registration returns at once. _initModel is handed to RegisterCompiledType together with
        /// the CLR type and the path.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "Sensor", typeof(Sensor), ModelPath, _initModel); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new ModelAttributes _ModelAttributes = new ModelAttributes();
        /// <summary>
        /// Guard that makes registerModel do its work only on the first call.
        /// </summary>
        private static bool _isRegistered = false;

        /// <summary>
        /// Has one slot for each attribute this class declares. Each nested kind's ModelAttributes
        /// derives from its parent's and adds only its own slots.
        /// </summary>
        public new class ModelAttributes
        {
            public Attribute name;
            public Attribute communicationProtocol;
            public Attribute protocolReference;
        }

        /// <summary>
        /// Measures the angular velocity of the attachment, as a Vec3.
        /// </summary>
        public partial class AngularVelocitySensor : Vec3AttachmentSensor
        {
            /// <summary>
            /// This private static hides Sensor's and Vec3AttachmentSensor's fields of the same
            /// name, so this kind registers and keeps a type object of its own.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            /// <summary>
            /// Allocation-only constructor used by this class's _preConstructor. It passes the
            /// marker up the chain.
            /// </summary>
            public AngularVelocitySensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public AngularVelocitySensor() { }

            /// <summary>
            /// Re-declares the indexer for this class and forwards reads and writes by attribute
            /// name to the base.
            /// </summary>
            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            /// <summary>
            /// Overrides the instance hooks again, so an AngularVelocitySensor held as a Sensor
            /// reports this kind's model and path.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null if CreateInstance does not return an AngularVelocitySensor.
            /// </summary>
            public static new AngularVelocitySensor Create() => ModelType.CreateInstance() as AngularVelocitySensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // The same lazy registration as in Sensor. Name hiding makes it reach this class's
                // own registerModel and _initModel.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Declares no attributes. Reading Vec3AttachmentSensor.ModelType for the origin makes
            /// sure that chain, from Vec3AttachmentSensor through Vec3Sensor to Sensor, is
            /// registered and filled before this type links to it.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures the angular velocity of the attachment, as a Vec3.";
                type.Origin = (EntityType)Vec3AttachmentSensor.ModelType;
                type.CompiledConstructor = typeof(AngularVelocitySensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(AngularVelocitySensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(AngularVelocitySensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(AngularVelocitySensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                // The origin was loaded by the ModelType read above, so its DefaultValue is
                // complete when this default value is linked to it.
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                type.LoadState = LoadState.Loaded;
            }

            /// <summary>
            /// ModelType here resolves to this class's own type, so attribute lookups such as
            /// _attachmentModel search the AngularVelocitySensor default value rather than
            /// Sensor's.
            /// </summary>
            public static new AngularVelocitySensor _preConstructor()
            {
                var instance = new AngularVelocitySensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            /// <summary>
            /// Same order as in Sensor: pre-initialize, initialize, then fire init once.
            /// </summary>
            public static new AngularVelocitySensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            /// <summary>
            /// Adds no fields of its own. The base chain resets Sensor's fields first and
            /// Vec3AttachmentSensor's attachment last.
            /// </summary>
            public new void _preInitialize()
            {
                base._preInitialize();
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Does not call the base override, so it lists every reference up its chain: the
            /// protocol from Sensor and the attachment from Vec3AttachmentSensor. A reference field
            /// added to a parent kind has to be added here too, or it will not be triggered.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_attachment != null) _attachment._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Replaces Vec3AttachmentSensor's generic attachment output with an angular velocity
            /// output. Attachment is read once, when the signal is built, and the object read is
            /// assigned to the signal.
            /// </summary>
            public override Brick.Signal.SignalBase GetOrCreateSignal()
            {
                // Made once; later calls return the same signal.
                if (_outputSignal is null)
                {
                    var signal = Brick.Signal.AttachmentAngularVelocityOutput._constructor();
                    signal.Attachment = Attachment;
                    _outputSignal = signal;
                }
                return _outputSignal;
            }

            /// <summary>
            /// Model path of this kind, nested under Robotics.Sensor.
            /// </summary>
            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.AngularVelocitySensor"), null);
            /// <summary>
            /// Registered with the same first argument as Sensor and with isDefault set to false,
            /// which every nested kind in this file passes while Sensor leaves it to the parameter
            /// default.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "AngularVelocitySensor", typeof(AngularVelocitySensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Adds no slots. The attachment slot is inherited from
            /// Vec3AttachmentSensor.ModelAttributes.
            /// </summary>
            public new class ModelAttributes : Vec3AttachmentSensor.ModelAttributes
            {
            }
        }

        /// <summary>
        /// Measures the force vector of a connector.
        /// </summary>
        public partial class ConnectorForce3DSensor : Force3DSensor
        {
            /// <summary>
            /// Type object for this kind alone, kept apart from the hidden field in Force3DSensor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public ConnectorForce3DSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public ConnectorForce3DSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when CreateInstance builds something that is not a
            /// ConnectorForce3DSensor.
            /// </summary>
            public static new ConnectorForce3DSensor Create() => ModelType.CreateInstance() as ConnectorForce3DSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills it if it is still uninitialized. A read
                // made during the fill returns the partly built type.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Declares a single connector attribute. The origin read loads the Force3DSensor,
            /// Vec3Sensor and Sensor chain first, so the default value can be linked to a complete
            /// parent default.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures the force vector of a connector.";
                type.Origin = (EntityType)Force3DSensor.ModelType;
                type.CompiledConstructor = typeof(ConnectorForce3DSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(ConnectorForce3DSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(ConnectorForce3DSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(ConnectorForce3DSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                // The attribute object is stored in this class's own _ModelAttributes, which hides
                // Force3DSensor's, so the Connector setter names this attribute in its update
                // event.
                var connectorAttribute = new Attribute { Name = Brick.Name.Unsafe("connector"), Type = Brick.Physics.Mechanics.AttachmentPairConnector.ModelType };
                _ModelAttributes.connector = connectorAttribute;
                // The connector defaults to a Null typed as AttachmentPairConnector's model, so a
                // new sensor measures no connector until one is set.
                connectorAttribute.Value = new Null(Brick.Physics.Mechanics.AttachmentPairConnector.ModelType) { Name = Brick.Name.Unsafe("connector") };
                type.AddAttribute(connectorAttribute);
                type.LoadState = LoadState.Loaded;
            }

            public static new ConnectorForce3DSensor _preConstructor()
            {
                // Binds to this kind's default model value, so _connectorModel finds the connector
                // element declared above.
                var instance = new ConnectorForce3DSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new ConnectorForce3DSensor _constructor()
            {
                // Builds the instance, then fires init, which also triggers the connector if its
                // field is already set.
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            /// <summary>
            /// The chain up to Sensor runs first, then the connector and its function are cleared
            /// to match the Null default.
            /// </summary>
            public new void _preInitialize()
            {
                base._preInitialize();
                _connector = null;
                _connectorFn = null;
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Triggers the protocol and then the connector from their fields before OnInit.
            /// Force3DSensor and Vec3Sensor declare no reference fields, so these are all the
            /// references this kind has.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_connector != null) _connector._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Backing store for Connector. SensedConnector reads it through the property, not
            /// directly.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Physics.Mechanics.AttachmentPairConnector _connector;
            /// <summary>
            /// An optional function behind Connector. It is evaluated when SensedConnector runs,
            /// which is at the first GetOrCreateSignal call.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Brick.Physics.Mechanics.AttachmentPairConnector> _connectorFn;
            public Brick.Physics.Mechanics.AttachmentPairConnector Connector
            {
                get
                {
                    // The same lazy read as the other attributes: a set function runs on every
                    // read and its result replaces _connector.
                    if (_connectorFn == null) return _connector;
                    var fn = _connectorFn;
                    // A read of Connector from inside fn meets the sentinel and reports the cycle.
                    _connectorFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.AttachmentPairConnector>;
                    try { _connector = fn(); }
                    catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_connectorModel, ex.Value is null ? null : ex); }
                    finally { _connectorFn = fn; }
                    return _connector;
                }
                // Setting the connector drops any function and raises the update event for this
                // kind's connector attribute.
                set { _connectorFn = null; _connector = value; _triggerUpdateEvent(_ModelAttributes?.connector); }
            }
            /// <summary>
            /// Finds the connector element in the bound model value. The result is null without a
            /// model value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _connectorModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("connector"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _connectorIsDefault => _connectorModel is null || _connectorModel.IsDefault;

            /// <summary>
            /// Supplies the connector that Force3DSensor.GetOrCreateSignal assigns to its
            /// ForceVectorOutput. When Connector is unset this is null, and the signal is built and
            /// cached with a null connector.
            /// </summary>
            protected override Brick.Physics.Mechanics.AttachmentPairConnector SensedConnector()
            {
                return Connector;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.ConnectorForce3DSensor"), null);
            /// <summary>
            /// Registers this kind under its own name, with isDefault set to false.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "ConnectorForce3DSensor", typeof(ConnectorForce3DSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Extends Force3DSensor.ModelAttributes with the connector slot.
            /// </summary>
            public new class ModelAttributes : Force3DSensor.ModelAttributes
            {
                public Attribute connector;
            }
        }

        /// <summary>
        /// Measures the torque vector of a connector.
        /// </summary>
        public partial class ConnectorTorque3DSensor : Torque3DSensor
        {
            /// <summary>
            /// Type object for this kind alone, kept apart from Torque3DSensor's field of the same
            /// name.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public ConnectorTorque3DSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public ConnectorTorque3DSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null if the created object is not a ConnectorTorque3DSensor.
            /// </summary>
            public static new ConnectorTorque3DSensor Create() => ModelType.CreateInstance() as ConnectorTorque3DSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills its model if that has not happened yet.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Same shape as the connector force kind, but the origin is Torque3DSensor, so the
            /// inherited signal builder makes a TorqueVectorOutput instead of a force output.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures the torque vector of a connector.";
                type.Origin = (EntityType)Torque3DSensor.ModelType;
                type.CompiledConstructor = typeof(ConnectorTorque3DSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(ConnectorTorque3DSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(ConnectorTorque3DSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(ConnectorTorque3DSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                // The connector attribute is typed as AttachmentPairConnector and defaults to a
                // typed Null. It is kept in this class's _ModelAttributes for the setter's update
                // event.
                var connectorAttribute = new Attribute { Name = Brick.Name.Unsafe("connector"), Type = Brick.Physics.Mechanics.AttachmentPairConnector.ModelType };
                _ModelAttributes.connector = connectorAttribute;
                connectorAttribute.Value = new Null(Brick.Physics.Mechanics.AttachmentPairConnector.ModelType) { Name = Brick.Name.Unsafe("connector") };
                type.AddAttribute(connectorAttribute);
                type.LoadState = LoadState.Loaded;
            }

            public static new ConnectorTorque3DSensor _preConstructor()
            {
                // Binds to this kind's own default value, so the connector lookup searches this
                // kind's model.
                var instance = new ConnectorTorque3DSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new ConnectorTorque3DSensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Resets the chain up to Sensor, then clears the connector and its function.
                base._preInitialize();
                _connector = null;
                _connectorFn = null;
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Lists the protocol and the connector explicitly, because the base override is not
            /// called. A missing field is skipped, and so is a value held only as a function.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_connector != null) _connector._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Backing store for Connector on the torque side, read through the property by
            /// SensedConnector.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Physics.Mechanics.AttachmentPairConnector _connector;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Brick.Physics.Mechanics.AttachmentPairConnector> _connectorFn;
            public Brick.Physics.Mechanics.AttachmentPairConnector Connector
            {
                get
                {
                    // A set function is evaluated on every read, and its latest result is stored
                    // in _connector.
                    if (_connectorFn == null) return _connector;
                    var fn = _connectorFn;
                    // A read of Connector from inside fn meets the sentinel and reports the cycle.
                    _connectorFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.AttachmentPairConnector>;
                    try { _connector = fn(); }
                    catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_connectorModel, ex.Value is null ? null : ex); }
                    finally { _connectorFn = fn; }
                    return _connector;
                }
                // Replaces any function with a fixed connector and raises the update event for the
                // connector attribute.
                set { _connectorFn = null; _connector = value; _triggerUpdateEvent(_ModelAttributes?.connector); }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _connectorModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("connector"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _connectorIsDefault => _connectorModel is null || _connectorModel.IsDefault;

            /// <summary>
            /// Hands the connector to Torque3DSensor.GetOrCreateSignal, and only when the signal is
            /// first built. A connector assigned after that first call does not reach the cached
            /// signal through this path.
            /// </summary>
            protected override Brick.Physics.Mechanics.AttachmentPairConnector SensedConnector()
            {
                return Connector;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.ConnectorTorque3DSensor"), null);
            /// <summary>
            /// Registered with isDefault set to false, like the other nested kinds.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "ConnectorTorque3DSensor", typeof(ConnectorTorque3DSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Extends Torque3DSensor.ModelAttributes with the connector slot.
            /// </summary>
            public new class ModelAttributes : Torque3DSensor.ModelAttributes
            {
                public Attribute connector;
            }
        }

        /// <summary>
        /// Measures the distance from the geometry to what it touches; maxReach of the signal when it touches nothing.
        /// </summary>
        public partial class DistanceSensor : Sensor
        {
            /// <summary>
            /// Type object for DistanceSensor alone. Its parent is Sensor itself.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public DistanceSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public DistanceSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not a DistanceSensor.
            /// </summary>
            public static new DistanceSensor Create() => ModelType.CreateInstance() as DistanceSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Lazy registration and fill, as in Sensor.ModelType.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// A direct child of Sensor with one geometry attribute. Sensor's model is loaded first
            /// through the origin read.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures the distance from the geometry to what it touches; maxReach of the signal when it touches nothing.";
                type.Origin = (EntityType)Sensor.ModelType;
                type.CompiledConstructor = typeof(DistanceSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(DistanceSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(DistanceSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(DistanceSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                // The geometry attribute is typed as Physics.Geometry and defaults to a typed
                // Null, so a new distance sensor has no geometry until one is set.
                var geometryAttribute = new Attribute { Name = Brick.Name.Unsafe("geometry"), Type = Brick.Physics.Geometry.ModelType };
                _ModelAttributes.geometry = geometryAttribute;
                geometryAttribute.Value = new Null(Brick.Physics.Geometry.ModelType) { Name = Brick.Name.Unsafe("geometry") };
                type.AddAttribute(geometryAttribute);
                type.LoadState = LoadState.Loaded;
            }

            public static new DistanceSensor _preConstructor()
            {
                // Binds to DistanceSensor's default model value, where the geometry element lives.
                var instance = new DistanceSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new DistanceSensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Sensor's fields are reset first, then the geometry and its function are cleared.
                base._preInitialize();
                _geometry = null;
                _geometryFn = null;
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Triggers the protocol and the geometry from their fields, once per instance, before
            /// OnInit.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_geometry != null) _geometry._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Backing store for Geometry, which GetOrCreateSignal reads through the property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Physics.Geometry _geometry;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Brick.Physics.Geometry> _geometryFn;
            public Brick.Physics.Geometry Geometry
            {
                get
                {
                    // A set function runs on each read, and its result replaces _geometry.
                    if (_geometryFn == null) return _geometry;
                    var fn = _geometryFn;
                    // A read of Geometry from inside fn meets the sentinel and reports the cycle.
                    _geometryFn = _circularEvaluationSentinel<Brick.Physics.Geometry>;
                    try { _geometry = fn(); }
                    catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_geometryModel, ex.Value is null ? null : ex); }
                    finally { _geometryFn = fn; }
                    return _geometry;
                }
                // Writing a geometry clears the function and raises the update event for the
                // geometry attribute.
                set { _geometryFn = null; _geometry = value; _triggerUpdateEvent(_ModelAttributes?.geometry); }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _geometryModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("geometry"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _geometryIsDefault => _geometryModel is null || _geometryModel.IsDefault;

            /// <summary>
            /// Builds a ContactDistanceOutput bound to Geometry on the first call. Without a
            /// geometry the signal is still built and cached with a null geometry, and setting
            /// Geometry later does not reach it.
            /// </summary>
            public override Brick.Signal.SignalBase GetOrCreateSignal()
            {
                // Made once; later calls return the same signal.
                if (_outputSignal is null)
                {
                    var signal = Brick.Signal.ContactDistanceOutput.Create();
                    signal.Geometry = Geometry;
                    _outputSignal = signal;
                }
                return _outputSignal;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.DistanceSensor"), null);
            /// <summary>
            /// Registered as a non-default kind under its own name.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "DistanceSensor", typeof(DistanceSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Extends Sensor.ModelAttributes with the geometry slot.
            /// </summary>
            public new class ModelAttributes : Sensor.ModelAttributes
            {
                public Attribute geometry;
            }
        }

        /// <summary>
        /// Measures the torque of a fixed velocity engine.
        /// </summary>
        public partial class FixedVelocityEngineTorqueSensor : Sensor
        {
            /// <summary>
            /// Type object for this kind alone, separate from Sensor's.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public FixedVelocityEngineTorqueSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public FixedVelocityEngineTorqueSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not this kind.
            /// </summary>
            public static new FixedVelocityEngineTorqueSensor Create() => ModelType.CreateInstance() as FixedVelocityEngineTorqueSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills its model if it is still uninitialized.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// A direct child of Sensor with one engine attribute, typed as FixedVelocityEngine and
            /// defaulting to a typed Null.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures the torque of a fixed velocity engine.";
                type.Origin = (EntityType)Sensor.ModelType;
                type.CompiledConstructor = typeof(FixedVelocityEngineTorqueSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(FixedVelocityEngineTorqueSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(FixedVelocityEngineTorqueSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(FixedVelocityEngineTorqueSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                var engineAttribute = new Attribute { Name = Brick.Name.Unsafe("engine"), Type = Brick.Physics.DriveTrain.FixedVelocityEngine.ModelType };
                // Stored in this class's _ModelAttributes so that the Engine setter can name it in
                // its update event.
                _ModelAttributes.engine = engineAttribute;
                engineAttribute.Value = new Null(Brick.Physics.DriveTrain.FixedVelocityEngine.ModelType) { Name = Brick.Name.Unsafe("engine") };
                type.AddAttribute(engineAttribute);
                type.LoadState = LoadState.Loaded;
            }

            public static new FixedVelocityEngineTorqueSensor _preConstructor()
            {
                // Binds to this kind's default model value, so _engineModel finds the engine
                // element.
                var instance = new FixedVelocityEngineTorqueSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new FixedVelocityEngineTorqueSensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Sensor's fields are reset first, then the engine and its function are cleared.
                base._preInitialize();
                _engine = null;
                _engineFn = null;
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Triggers the protocol, then the engine if its field is set, and then OnInit, once
            /// per instance.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_engine != null) _engine._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Backing store for Engine. GetOrCreateSignal reads it through the property when it
            /// builds the signal.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Physics.DriveTrain.FixedVelocityEngine _engine;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Brick.Physics.DriveTrain.FixedVelocityEngine> _engineFn;
            public Brick.Physics.DriveTrain.FixedVelocityEngine Engine
            {
                get
                {
                    // The same lazy read: a function runs on every read and its latest result is
                    // kept.
                    if (_engineFn == null) return _engine;
                    var fn = _engineFn;
                    // A read of Engine from inside fn meets the sentinel and reports the cycle.
                    _engineFn = _circularEvaluationSentinel<Brick.Physics.DriveTrain.FixedVelocityEngine>;
                    try { _engine = fn(); }
                    catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_engineModel, ex.Value is null ? null : ex); }
                    finally { _engineFn = fn; }
                    return _engine;
                }
                // Fixes the engine, drops any function and raises the engine attribute's update
                // event.
                set { _engineFn = null; _engine = value; _triggerUpdateEvent(_ModelAttributes?.engine); }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _engineModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("engine"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _engineIsDefault => _engineModel is null || _engineModel.IsDefault;

            /// <summary>
            /// Builds a FixedVelocityEngineTorqueOutput bound to Engine on the first call and
            /// returns that same object afterwards. A null engine is assigned as it is.
            /// </summary>
            public override Brick.Signal.SignalBase GetOrCreateSignal()
            {
                // Made once; later calls return the same signal.
                if (_outputSignal is null)
                {
                    var signal = Brick.Signal.FixedVelocityEngineTorqueOutput.Create();
                    signal.Engine = Engine;
                    _outputSignal = signal;
                }
                return _outputSignal;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.FixedVelocityEngineTorqueSensor"), null);
            /// <summary>
            /// Registered as a non-default kind under its own name.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "FixedVelocityEngineTorqueSensor", typeof(FixedVelocityEngineTorqueSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Extends Sensor.ModelAttributes with the engine slot.
            /// </summary>
            public new class ModelAttributes : Sensor.ModelAttributes
            {
                public Attribute engine;
            }
        }

        /// <summary>
        /// Measures a force vector. The connector it is read from is given by the subtypes.
        /// </summary>
        public partial class Force3DSensor : Vec3Sensor
        {
            /// <summary>
            /// Type object for Force3DSensor alone. ConnectorForce3DSensor and JointForce3DSensor
            /// hide it with fields of their own.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public Force3DSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public Force3DSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not a Force3DSensor.
            /// </summary>
            public static new Force3DSensor Create() => ModelType.CreateInstance() as Force3DSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills it if it is still uninitialized.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Declares no attributes. The connector it reads is not modelled here but supplied by
            /// the SensedConnector overrides in ConnectorForce3DSensor and JointForce3DSensor.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures a force vector. The connector it is read from is given by the subtypes.";
                type.Origin = (EntityType)Vec3Sensor.ModelType;
                type.CompiledConstructor = typeof(Force3DSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(Force3DSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(Force3DSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(Force3DSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                type.LoadState = LoadState.Loaded;
            }

            public static new Force3DSensor _preConstructor()
            {
                // Binds to Force3DSensor's default model value, which has no attributes beyond
                // those it inherits.
                var instance = new Force3DSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new Force3DSensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            /// <summary>
            /// Adds no fields, so only the chain up to Sensor is reset.
            /// </summary>
            public new void _preInitialize()
            {
                base._preInitialize();
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Only the protocol exists as a reference at this level, so it alone is triggered
            /// before OnInit.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// The connector the vector is read from; none here.
            /// </summary>
            protected virtual Brick.Physics.Mechanics.AttachmentPairConnector SensedConnector()
            {
                // A Force3DSensor created directly therefore builds a ForceVectorOutput with a
                // null connector.
                return null;
            }

            /// <summary>
            /// The connector is fetched through the virtual SensedConnector, so this one override
            /// serves every force subtype. It is fetched only on the first call, when the signal is
            /// built and cached.
            /// </summary>
            public override Brick.Signal.SignalBase GetOrCreateSignal()
            {
                // Made once; later calls return the same signal.
                if (_outputSignal is null)
                {
                    var signal = Brick.Signal.ForceVectorOutput.Create();
                    signal.Connector = SensedConnector();
                    _outputSignal = signal;
                }
                return _outputSignal;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.Force3DSensor"), null);
            /// <summary>
            /// Registered as a non-default kind. Its subtypes register separately under their own
            /// names.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "Force3DSensor", typeof(Force3DSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Adds no slots to Vec3Sensor.ModelAttributes.
            /// </summary>
            public new class ModelAttributes : Vec3Sensor.ModelAttributes
            {
            }
        }

        /// <summary>
        /// Measures the force vector of a joint's connector.
        /// </summary>
        public partial class JointForce3DSensor : Force3DSensor
        {
            /// <summary>
            /// Type object for JointForce3DSensor alone.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public JointForce3DSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public JointForce3DSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not a JointForce3DSensor.
            /// </summary>
            public static new JointForce3DSensor Create() => ModelType.CreateInstance() as JointForce3DSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills its model if that has not happened yet.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Declares a joint attribute typed as Joint's model, with a typed Null default.
            /// Reading Force3DSensor.ModelType as the origin loads the force chain first.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures the force vector of a joint's connector.";
                type.Origin = (EntityType)Force3DSensor.ModelType;
                type.CompiledConstructor = typeof(JointForce3DSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(JointForce3DSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(JointForce3DSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(JointForce3DSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                var jointAttribute = new Attribute { Name = Brick.Name.Unsafe("joint"), Type = Joint.ModelType };
                // Kept in this class's _ModelAttributes, so the Joint setter names this joint
                // attribute rather than another kind's.
                _ModelAttributes.joint = jointAttribute;
                jointAttribute.Value = new Null(Joint.ModelType) { Name = Brick.Name.Unsafe("joint") };
                type.AddAttribute(jointAttribute);
                type.LoadState = LoadState.Loaded;
            }

            public static new JointForce3DSensor _preConstructor()
            {
                // Binds to this kind's default model value, so _jointModel finds the joint element
                // declared above.
                var instance = new JointForce3DSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new JointForce3DSensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Resets the chain up to Sensor, then clears the joint and its function.
                base._preInitialize();
                _joint = null;
                _jointFn = null;
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Triggers the protocol, then the joint from its field, then OnInit. The joint's own
            /// connector is not visited here.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_joint != null) _joint._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Backing store for Joint. SensedConnector reads it through the property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Joint _joint;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Joint> _jointFn;
            public Joint Joint
            {
                get
                {
                    // A set function runs on every read of Joint, including the read inside
                    // SensedConnector.
                    if (_jointFn == null) return _joint;
                    var fn = _jointFn;
                    // A read of Joint from inside fn meets the sentinel and reports the cycle.
                    _jointFn = _circularEvaluationSentinel<Joint>;
                    try { _joint = fn(); }
                    catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_jointModel, ex.Value is null ? null : ex); }
                    finally { _jointFn = fn; }
                    return _joint;
                }
                // Fixing the joint drops any function and raises the update event for this kind's
                // joint attribute.
                set { _jointFn = null; _joint = value; _triggerUpdateEvent(_ModelAttributes?.joint); }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _jointModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("joint"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _jointIsDefault => _jointModel is null || _jointModel.IsDefault;

            /// <summary>
            /// Reads the connector of the joint, and the null-conditional gives null when there is
            /// no joint instead of throwing. Example: with Joint unset at the first
            /// GetOrCreateSignal call, the ForceVectorOutput is built with a null connector and
            /// kept.
            /// </summary>
            protected override Brick.Physics.Mechanics.AttachmentPairConnector SensedConnector()
            {
                return Joint?.Connector;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.JointForce3DSensor"), null);
            /// <summary>
            /// Registered as a non-default kind under its own name.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "JointForce3DSensor", typeof(JointForce3DSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Extends Force3DSensor.ModelAttributes with the joint slot.
            /// </summary>
            public new class ModelAttributes : Force3DSensor.ModelAttributes
            {
                public Attribute joint;
            }
        }

        /// <summary>
        /// Measures the position, velocity or force of a joint's motor, as outputSignalType says.
        /// </summary>
        public partial class JointSensor : Sensor
        {
            /// <summary>
            /// Type object for JointSensor alone.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public JointSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public JointSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not a JointSensor.
            /// </summary>
            public static new JointSensor Create() => ModelType.CreateInstance() as JointSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills its model if it is still uninitialized.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Declares two attributes, joint and outputSignalType. Both default to a typed Null,
            /// so a new JointSensor names no joint and no signal kind.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures the position, velocity or force of a joint's motor, as outputSignalType says.";
                type.Origin = (EntityType)Sensor.ModelType;
                type.CompiledConstructor = typeof(JointSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(JointSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(JointSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(JointSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                var jointAttribute = new Attribute { Name = Brick.Name.Unsafe("joint"), Type = Joint.ModelType };
                _ModelAttributes.joint = jointAttribute;
                jointAttribute.Value = new Null(Joint.ModelType) { Name = Brick.Name.Unsafe("joint") };
                type.AddAttribute(jointAttribute);
                // outputSignalType is typed as SignalType's model, so any SignalType kind can be
                // stored, but GetOrCreateSignal acts on three of them only.
                var outputSignalTypeAttribute = new Attribute { Name = Brick.Name.Unsafe("outputSignalType"), Type = SignalType.ModelType };
                _ModelAttributes.outputSignalType = outputSignalTypeAttribute;
                outputSignalTypeAttribute.Value = new Null(SignalType.ModelType) { Name = Brick.Name.Unsafe("outputSignalType") };
                type.AddAttribute(outputSignalTypeAttribute);
                type.LoadState = LoadState.Loaded;
            }

            public static new JointSensor _preConstructor()
            {
                // Binds to JointSensor's default model value, which holds both the joint and the
                // outputSignalType elements.
                var instance = new JointSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new JointSensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Resets the chain up to Sensor, then clears the joint and the signal type along
                // with their functions.
                base._preInitialize();
                _joint = null;
                _jointFn = null;
                _outputSignalType = null;
                _outputSignalTypeFn = null;
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Three references are triggered, each only when its field is set: the protocol, the
            /// joint and the output signal type. OnInit runs after all three.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_joint != null) _joint._TriggerOnInit();
                if (_outputSignalType != null) _outputSignalType._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Backing store for Joint. Each branch of GetOrCreateSignal reads it through the
            /// property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Joint _joint;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Joint> _jointFn;
            public Joint Joint
            {
                get
                {
                    // A set function runs on every read, and its latest result is stored.
                    if (_jointFn == null) return _joint;
                    var fn = _jointFn;
                    // A read of Joint from inside fn meets the sentinel and reports the cycle.
                    _jointFn = _circularEvaluationSentinel<Joint>;
                    try { _joint = fn(); }
                    catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_jointModel, ex.Value is null ? null : ex); }
                    finally { _jointFn = fn; }
                    return _joint;
                }
                // Setting the joint replaces any function and raises the update event for the
                // joint attribute.
                set { _jointFn = null; _joint = value; _triggerUpdateEvent(_ModelAttributes?.joint); }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _jointModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("joint"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _jointIsDefault => _jointModel is null || _jointModel.IsDefault;

            /// <summary>
            /// Backing store for the chosen signal kind. It is null after _preInitialize.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public SignalType _outputSignalType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<SignalType> _outputSignalTypeFn;
            public SignalType OutputSignalType
            {
                get
                {
                    // With a function set, each of GetOrCreateSignal's type tests reads the
                    // property again, so the function can run up to three times while one signal
                    // is built.
                    if (_outputSignalTypeFn == null) return _outputSignalType;
                    var fn = _outputSignalTypeFn;
                    // A read of OutputSignalType from inside fn meets the sentinel and reports the cycle.
                    _outputSignalTypeFn = _circularEvaluationSentinel<SignalType>;
                    try { _outputSignalType = fn(); }
                    catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_outputSignalTypeModel, ex.Value is null ? null : ex); }
                    finally { _outputSignalTypeFn = fn; }
                    return _outputSignalType;
                }
                // Fixing the signal kind drops any function and raises the outputSignalType update
                // event. A signal already built is not replaced by this.
                set { _outputSignalTypeFn = null; _outputSignalType = value; _triggerUpdateEvent(_ModelAttributes?.outputSignalType); }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _outputSignalTypeModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("outputSignalType"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _outputSignalTypeIsDefault => _outputSignalTypeModel is null || _outputSignalTypeModel.IsDefault;

            /// <summary>
            /// Picks the signal from the runtime subtype of OutputSignalType: OutputPositionSignal
            /// gives MotorAngleOutput, OutputVelocitySignal gives MotorVelocityOutput and
            /// OutputForceSignal gives MotorForceOutput. Any other kind, or null, builds nothing
            /// and returns null. Because _outputSignal then stays null, the choice is made again on
            /// the next call.
            /// </summary>
            public override Brick.Signal.SignalBase GetOrCreateSignal()
            {
                // Made once; later calls return the same signal.
                if (_outputSignal is null)
                {
                    if (OutputSignalType is SignalType.OutputPositionSignal)
                    {
                        var signal = Brick.Signal.MotorAngleOutput.Create();
                        // GetOrCreateMotor is reached through the null-conditional, so a sensor
                        // with no joint builds the signal with a null motor and caches it.
                        signal.Motor = Joint?.GetOrCreateMotor();
                        _outputSignal = signal;
                    }
                    else if (OutputSignalType is SignalType.OutputVelocitySignal)
                    {
                        // Example: an OutputVelocitySignal fails the position test and lands here.
                        // The MotorVelocityOutput made here is returned on every later call, even
                        // if OutputSignalType is changed afterwards.
                        var signal = Brick.Signal.MotorVelocityOutput.Create();
                        signal.Motor = Joint?.GetOrCreateMotor();
                        _outputSignal = signal;
                    }
                    else if (OutputSignalType is SignalType.OutputForceSignal)
                    {
                        // The force branch is tested last. An input kind such as InputForceSignal
                        // matches none of the three tests.
                        var signal = Brick.Signal.MotorForceOutput.Create();
                        signal.Motor = Joint?.GetOrCreateMotor();
                        _outputSignal = signal;
                    }
                }
                return _outputSignal;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.JointSensor"), null);
            /// <summary>
            /// Registered as a non-default kind under its own name.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "JointSensor", typeof(JointSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Extends Sensor.ModelAttributes with the joint and outputSignalType slots.
            /// </summary>
            public new class ModelAttributes : Sensor.ModelAttributes
            {
                public Attribute joint;
                public Attribute outputSignalType;
            }
        }

        /// <summary>
        /// Measures the torque vector of a joint's connector.
        /// </summary>
        public partial class JointTorque3DSensor : Torque3DSensor
        {
            /// <summary>
            /// Type object for JointTorque3DSensor alone.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public JointTorque3DSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public JointTorque3DSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not this kind.
            /// </summary>
            public static new JointTorque3DSensor Create() => ModelType.CreateInstance() as JointTorque3DSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills it if it is still uninitialized.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// The same joint attribute as the joint force kind, but the origin is Torque3DSensor,
            /// so the inherited builder makes a TorqueVectorOutput.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures the torque vector of a joint's connector.";
                type.Origin = (EntityType)Torque3DSensor.ModelType;
                type.CompiledConstructor = typeof(JointTorque3DSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(JointTorque3DSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(JointTorque3DSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(JointTorque3DSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                var jointAttribute = new Attribute { Name = Brick.Name.Unsafe("joint"), Type = Joint.ModelType };
                // Stored in this class's own _ModelAttributes, separate from JointForce3DSensor's
                // joint slot.
                _ModelAttributes.joint = jointAttribute;
                jointAttribute.Value = new Null(Joint.ModelType) { Name = Brick.Name.Unsafe("joint") };
                type.AddAttribute(jointAttribute);
                type.LoadState = LoadState.Loaded;
            }

            public static new JointTorque3DSensor _preConstructor()
            {
                // Binds to this kind's default model value, so _jointModel searches the torque
                // kind's own model.
                var instance = new JointTorque3DSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new JointTorque3DSensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Resets the chain up to Sensor, then clears the joint and its function.
                base._preInitialize();
                _joint = null;
                _jointFn = null;
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Triggers the protocol and the joint from their fields before OnInit, at most once
            /// per instance.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_joint != null) _joint._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Backing store for Joint on the torque side.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Joint _joint;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Joint> _jointFn;
            public Joint Joint
            {
                get
                {
                    // A set function is evaluated on each read, including the one in
                    // SensedConnector.
                    if (_jointFn == null) return _joint;
                    var fn = _jointFn;
                    // A read of Joint from inside fn meets the sentinel and reports the cycle.
                    _jointFn = _circularEvaluationSentinel<Joint>;
                    try { _joint = fn(); }
                    catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_jointModel, ex.Value is null ? null : ex); }
                    finally { _jointFn = fn; }
                    return _joint;
                }
                // Replaces any function with a fixed joint and raises the joint update event.
                set { _jointFn = null; _joint = value; _triggerUpdateEvent(_ModelAttributes?.joint); }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _jointModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("joint"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _jointIsDefault => _jointModel is null || _jointModel.IsDefault;

            protected override Brick.Physics.Mechanics.AttachmentPairConnector SensedConnector()
            {
                // Gives the joint's connector to Torque3DSensor.GetOrCreateSignal, or null without
                // a joint. It is read only when the torque signal is first built.
                return Joint?.Connector;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.JointTorque3DSensor"), null);
            /// <summary>
            /// Registered as a non-default kind under its own name.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "JointTorque3DSensor", typeof(JointTorque3DSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Extends Torque3DSensor.ModelAttributes with the joint slot.
            /// </summary>
            public new class ModelAttributes : Torque3DSensor.ModelAttributes
            {
                public Attribute joint;
            }
        }

        /// <summary>
        /// Measures the linear acceleration of the attachment, as a Vec3.
        /// </summary>
        public partial class LinearAccelerationSensor : Vec3AttachmentSensor
        {
            /// <summary>
            /// Type object for LinearAccelerationSensor alone.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public LinearAccelerationSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public LinearAccelerationSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not this kind.
            /// </summary>
            public static new LinearAccelerationSensor Create() => ModelType.CreateInstance() as LinearAccelerationSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills its model if that has not happened yet.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Declares no attributes. The origin read loads the Vec3AttachmentSensor chain, from
            /// which this kind takes its attachment attribute.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures the linear acceleration of the attachment, as a Vec3.";
                type.Origin = (EntityType)Vec3AttachmentSensor.ModelType;
                type.CompiledConstructor = typeof(LinearAccelerationSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(LinearAccelerationSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(LinearAccelerationSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(LinearAccelerationSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                type.LoadState = LoadState.Loaded;
            }

            public static new LinearAccelerationSensor _preConstructor()
            {
                // Binds to this kind's own default model value, so _attachmentModel searches it.
                var instance = new LinearAccelerationSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new LinearAccelerationSensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Adds no fields. The base chain clears Sensor's fields and then the attachment.
                base._preInitialize();
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Repeats the parents' references because the base override is not called: the
            /// protocol and the attachment, each only when its field is set.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_attachment != null) _attachment._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Replaces the generic attachment output with a linear acceleration output. Attachment
            /// is read once, when the signal is first built, and the same signal is returned
            /// afterwards.
            /// </summary>
            public override Brick.Signal.SignalBase GetOrCreateSignal()
            {
                // Made once; later calls return the same signal.
                if (_outputSignal is null)
                {
                    var signal = Brick.Signal.AttachmentLinearAccelerationOutput._constructor();
                    signal.Attachment = Attachment;
                    _outputSignal = signal;
                }
                return _outputSignal;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.LinearAccelerationSensor"), null);
            /// <summary>
            /// Registered as a non-default kind under its own name.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "LinearAccelerationSensor", typeof(LinearAccelerationSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Adds no slots. The attachment slot comes from Vec3AttachmentSensor.ModelAttributes.
            /// </summary>
            public new class ModelAttributes : Vec3AttachmentSensor.ModelAttributes
            {
            }
        }

        /// <summary>
        /// Measures the angle of a rotating body in a drive train.
        /// </summary>
        public partial class RotatingBodyAngleSensor : Sensor
        {
            /// <summary>
            /// Type object for RotatingBodyAngleSensor alone.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public RotatingBodyAngleSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public RotatingBodyAngleSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not this kind.
            /// </summary>
            public static new RotatingBodyAngleSensor Create() => ModelType.CreateInstance() as RotatingBodyAngleSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills it if it is still uninitialized.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// A direct child of Sensor with one rotatingBody attribute, typed as RotatingBody1D
            /// and defaulting to a typed Null.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures the angle of a rotating body in a drive train.";
                type.Origin = (EntityType)Sensor.ModelType;
                type.CompiledConstructor = typeof(RotatingBodyAngleSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(RotatingBodyAngleSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(RotatingBodyAngleSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(RotatingBodyAngleSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                var rotatingBodyAttribute = new Attribute { Name = Brick.Name.Unsafe("rotatingBody"), Type = Brick.Physics.DriveTrain.RotatingBody1D.ModelType };
                // Kept in this class's _ModelAttributes, apart from RotatingBodyVelocitySensor's
                // slot of the same name.
                _ModelAttributes.rotatingBody = rotatingBodyAttribute;
                rotatingBodyAttribute.Value = new Null(Brick.Physics.DriveTrain.RotatingBody1D.ModelType) { Name = Brick.Name.Unsafe("rotatingBody") };
                type.AddAttribute(rotatingBodyAttribute);
                type.LoadState = LoadState.Loaded;
            }

            public static new RotatingBodyAngleSensor _preConstructor()
            {
                // Binds to this kind's default model value, where the rotatingBody element lives.
                var instance = new RotatingBodyAngleSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new RotatingBodyAngleSensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Sensor's fields are reset first, then the rotating body and its function are
                // cleared.
                base._preInitialize();
                _rotatingBody = null;
                _rotatingBodyFn = null;
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Triggers the protocol and then the rotating body from their fields before OnInit.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_rotatingBody != null) _rotatingBody._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Backing store for RotatingBody, read through the property by GetOrCreateSignal.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Physics.DriveTrain.RotatingBody1D _rotatingBody;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Brick.Physics.DriveTrain.RotatingBody1D> _rotatingBodyFn;
            public Brick.Physics.DriveTrain.RotatingBody1D RotatingBody
            {
                get
                {
                    // A set function runs on each read, and its latest result replaces the field.
                    if (_rotatingBodyFn == null) return _rotatingBody;
                    var fn = _rotatingBodyFn;
                    // A read of RotatingBody from inside fn meets the sentinel and reports the cycle.
                    _rotatingBodyFn = _circularEvaluationSentinel<Brick.Physics.DriveTrain.RotatingBody1D>;
                    try { _rotatingBody = fn(); }
                    catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_rotatingBodyModel, ex.Value is null ? null : ex); }
                    finally { _rotatingBodyFn = fn; }
                    return _rotatingBody;
                }
                // Fixes the rotating body, drops any function and raises its update event.
                set { _rotatingBodyFn = null; _rotatingBody = value; _triggerUpdateEvent(_ModelAttributes?.rotatingBody); }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _rotatingBodyModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("rotatingBody"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _rotatingBodyIsDefault => _rotatingBodyModel is null || _rotatingBodyModel.IsDefault;

            /// <summary>
            /// Builds a RotatingBodyAngleOutput bound to RotatingBody on the first call. A null
            /// body is assigned as it is, and the signal is kept either way.
            /// </summary>
            public override Brick.Signal.SignalBase GetOrCreateSignal()
            {
                // Made once; later calls return the same signal.
                if (_outputSignal is null)
                {
                    var signal = Brick.Signal.RotatingBodyAngleOutput.Create();
                    signal.RotatingBody = RotatingBody;
                    _outputSignal = signal;
                }
                return _outputSignal;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.RotatingBodyAngleSensor"), null);
            /// <summary>
            /// Registered as a non-default kind under its own name.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "RotatingBodyAngleSensor", typeof(RotatingBodyAngleSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Extends Sensor.ModelAttributes with the rotatingBody slot.
            /// </summary>
            public new class ModelAttributes : Sensor.ModelAttributes
            {
                public Attribute rotatingBody;
            }
        }

        /// <summary>
        /// Measures the angular velocity of a rotating body in a drive train.
        /// </summary>
        public partial class RotatingBodyVelocitySensor : Sensor
        {
            /// <summary>
            /// Type object for RotatingBodyVelocitySensor alone.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public RotatingBodyVelocitySensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public RotatingBodyVelocitySensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not this kind.
            /// </summary>
            public static new RotatingBodyVelocitySensor Create() => ModelType.CreateInstance() as RotatingBodyVelocitySensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills its model if it is still uninitialized.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Built like the angle kind with the same rotatingBody attribute. Only the signal type
            /// in GetOrCreateSignal differs.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures the angular velocity of a rotating body in a drive train.";
                type.Origin = (EntityType)Sensor.ModelType;
                type.CompiledConstructor = typeof(RotatingBodyVelocitySensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(RotatingBodyVelocitySensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(RotatingBodyVelocitySensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(RotatingBodyVelocitySensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                var rotatingBodyAttribute = new Attribute { Name = Brick.Name.Unsafe("rotatingBody"), Type = Brick.Physics.DriveTrain.RotatingBody1D.ModelType };
                // Stored in this class's _ModelAttributes, so the setter names this kind's
                // rotatingBody attribute.
                _ModelAttributes.rotatingBody = rotatingBodyAttribute;
                rotatingBodyAttribute.Value = new Null(Brick.Physics.DriveTrain.RotatingBody1D.ModelType) { Name = Brick.Name.Unsafe("rotatingBody") };
                type.AddAttribute(rotatingBodyAttribute);
                type.LoadState = LoadState.Loaded;
            }

            public static new RotatingBodyVelocitySensor _preConstructor()
            {
                // Binds to this kind's own default model value.
                var instance = new RotatingBodyVelocitySensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new RotatingBodyVelocitySensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Sensor's fields are reset first, then the rotating body and its function are
                // cleared.
                base._preInitialize();
                _rotatingBody = null;
                _rotatingBodyFn = null;
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Triggers the protocol and the rotating body, each when its field is set, and then
            /// OnInit, once per instance.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_rotatingBody != null) _rotatingBody._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Backing store for RotatingBody on the velocity kind.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Physics.DriveTrain.RotatingBody1D _rotatingBody;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Brick.Physics.DriveTrain.RotatingBody1D> _rotatingBodyFn;
            public Brick.Physics.DriveTrain.RotatingBody1D RotatingBody
            {
                get
                {
                    // A set function is evaluated on each read, and the result is stored.
                    if (_rotatingBodyFn == null) return _rotatingBody;
                    var fn = _rotatingBodyFn;
                    // A read of RotatingBody from inside fn meets the sentinel and reports the cycle.
                    _rotatingBodyFn = _circularEvaluationSentinel<Brick.Physics.DriveTrain.RotatingBody1D>;
                    try { _rotatingBody = fn(); }
                    catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_rotatingBodyModel, ex.Value is null ? null : ex); }
                    finally { _rotatingBodyFn = fn; }
                    return _rotatingBody;
                }
                // Replaces any function with a fixed body and raises the rotatingBody update
                // event.
                set { _rotatingBodyFn = null; _rotatingBody = value; _triggerUpdateEvent(_ModelAttributes?.rotatingBody); }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _rotatingBodyModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("rotatingBody"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _rotatingBodyIsDefault => _rotatingBodyModel is null || _rotatingBodyModel.IsDefault;

            /// <summary>
            /// Builds a RotatingBodyVelocityOutput on the first call, bound to whatever
            /// RotatingBody returns then, and returns that cached signal on later calls.
            /// </summary>
            public override Brick.Signal.SignalBase GetOrCreateSignal()
            {
                // Made once; later calls return the same signal.
                if (_outputSignal is null)
                {
                    var signal = Brick.Signal.RotatingBodyVelocityOutput.Create();
                    signal.RotatingBody = RotatingBody;
                    _outputSignal = signal;
                }
                return _outputSignal;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.RotatingBodyVelocitySensor"), null);
            /// <summary>
            /// Registered as a non-default kind under its own name.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "RotatingBodyVelocitySensor", typeof(RotatingBodyVelocitySensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Extends Sensor.ModelAttributes with the rotatingBody slot.
            /// </summary>
            public new class ModelAttributes : Sensor.ModelAttributes
            {
                public Attribute rotatingBody;
            }
        }

        /// <summary>
        /// Measures a torque vector. The connector it is read from is given by the subtypes.
        /// </summary>
        public partial class Torque3DSensor : Vec3Sensor
        {
            /// <summary>
            /// Type object for Torque3DSensor alone. Its connector and joint subtypes hide it with
            /// their own fields.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public Torque3DSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public Torque3DSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not a Torque3DSensor.
            /// </summary>
            public static new Torque3DSensor Create() => ModelType.CreateInstance() as Torque3DSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills it if it is still uninitialized.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Declares no attributes. The connector comes from the SensedConnector overrides in
            /// ConnectorTorque3DSensor and JointTorque3DSensor.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures a torque vector. The connector it is read from is given by the subtypes.";
                type.Origin = (EntityType)Vec3Sensor.ModelType;
                type.CompiledConstructor = typeof(Torque3DSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(Torque3DSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(Torque3DSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(Torque3DSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                type.LoadState = LoadState.Loaded;
            }

            public static new Torque3DSensor _preConstructor()
            {
                // Binds to Torque3DSensor's default model value.
                var instance = new Torque3DSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new Torque3DSensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Adds no fields, so only the chain up to Sensor is reset.
                base._preInitialize();
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Only the protocol is a reference at this level, so it is the one field triggered
            /// before OnInit.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// The connector the vector is read from; none here.
            /// </summary>
            protected virtual Brick.Physics.Mechanics.AttachmentPairConnector SensedConnector()
            {
                // A Torque3DSensor built directly therefore has a TorqueVectorOutput with a null
                // connector.
                return null;
            }

            /// <summary>
            /// One override serves every torque subtype, because the connector is fetched through
            /// the virtual SensedConnector. The fetch happens once, when the signal is first built.
            /// </summary>
            public override Brick.Signal.SignalBase GetOrCreateSignal()
            {
                // Made once; later calls return the same signal.
                if (_outputSignal is null)
                {
                    var signal = Brick.Signal.TorqueVectorOutput.Create();
                    signal.Connector = SensedConnector();
                    _outputSignal = signal;
                }
                return _outputSignal;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.Torque3DSensor"), null);
            /// <summary>
            /// Registered as a non-default kind. Its subtypes register separately.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "Torque3DSensor", typeof(Torque3DSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Adds no slots to Vec3Sensor.ModelAttributes.
            /// </summary>
            public new class ModelAttributes : Vec3Sensor.ModelAttributes
            {
            }
        }

        /// <summary>
        /// Measures a Vec3 at a rigid body attachment.
        /// </summary>
        public partial class Vec3AttachmentSensor : Vec3Sensor
        {
            /// <summary>
            /// Type object for Vec3AttachmentSensor alone. AngularVelocitySensor and
            /// LinearAccelerationSensor hide it with their own fields.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public Vec3AttachmentSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public Vec3AttachmentSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not this kind.
            /// </summary>
            public static new Vec3AttachmentSensor Create() => ModelType.CreateInstance() as Vec3AttachmentSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills it if it is still uninitialized. Its two
                // subtypes reach this through their origin reads.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Adds the attachment attribute. AngularVelocitySensor and LinearAccelerationSensor
            /// inherit it and declare no attributes of their own.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures a Vec3 at a rigid body attachment.";
                type.Origin = (EntityType)Vec3Sensor.ModelType;
                type.CompiledConstructor = typeof(Vec3AttachmentSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(Vec3AttachmentSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(Vec3AttachmentSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(Vec3AttachmentSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                // The attachment is typed as RigidBodyAttachment and defaults to a typed Null. It
                // is kept in this class's _ModelAttributes for the setter.
                var attachmentAttribute = new Attribute { Name = Brick.Name.Unsafe("attachment"), Type = Brick.Physics.Mechanics.RigidBodyAttachment.ModelType };
                _ModelAttributes.attachment = attachmentAttribute;
                attachmentAttribute.Value = new Null(Brick.Physics.Mechanics.RigidBodyAttachment.ModelType) { Name = Brick.Name.Unsafe("attachment") };
                type.AddAttribute(attachmentAttribute);
                type.LoadState = LoadState.Loaded;
            }

            public static new Vec3AttachmentSensor _preConstructor()
            {
                // Binds to this kind's default model value, so _attachmentModel finds the
                // attachment element.
                var instance = new Vec3AttachmentSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new Vec3AttachmentSensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Resets the chain up to Sensor, then clears the attachment and its function. The
                // subtypes rely on this for their attachment.
                base._preInitialize();
                _attachment = null;
                _attachmentFn = null;
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Triggers the protocol and then the attachment from their fields. Both subtypes
            /// repeat these two lines in their own overrides.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_attachment != null) _attachment._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Backing store for Attachment. The signal builders of this kind and of its subtypes
            /// read it through the property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Physics.Mechanics.RigidBodyAttachment _attachment;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Brick.Physics.Mechanics.RigidBodyAttachment> _attachmentFn;
            public Brick.Physics.Mechanics.RigidBodyAttachment Attachment
            {
                get
                {
                    // A set function runs on each read, and the latest result is stored in
                    // _attachment.
                    if (_attachmentFn == null) return _attachment;
                    var fn = _attachmentFn;
                    // A read of Attachment from inside fn meets the sentinel and reports the cycle.
                    _attachmentFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.RigidBodyAttachment>;
                    try { _attachment = fn(); }
                    catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_attachmentModel, ex.Value is null ? null : ex); }
                    finally { _attachmentFn = fn; }
                    return _attachment;
                }
                // Setting an attachment drops any function and raises the attachment update event.
                // A signal already built keeps the attachment it was given.
                set { _attachmentFn = null; _attachment = value; _triggerUpdateEvent(_ModelAttributes?.attachment); }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _attachmentModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _attachmentIsDefault => _attachmentModel is null || _attachmentModel.IsDefault;

            /// <summary>
            /// Builds the generic RigidBodyAttachmentOutput. Both subtypes override this method, so
            /// this version runs only for a Vec3AttachmentSensor itself.
            /// </summary>
            public override Brick.Signal.SignalBase GetOrCreateSignal()
            {
                // Made once; later calls return the same signal.
                if (_outputSignal is null)
                {
                    var signal = Brick.Signal.RigidBodyAttachmentOutput.Create();
                    signal.Attachment = Attachment;
                    _outputSignal = signal;
                }
                return _outputSignal;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.Vec3AttachmentSensor"), null);
            /// <summary>
            /// Registered as a non-default kind under its own name.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "Vec3AttachmentSensor", typeof(Vec3AttachmentSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Extends Vec3Sensor.ModelAttributes with the attachment slot, which both subtypes'
            /// ModelAttributes inherit.
            /// </summary>
            public new class ModelAttributes : Vec3Sensor.ModelAttributes
            {
                public Attribute attachment;
            }
        }

        /// <summary>
        /// Measures a Vec3 at a scene node.
        /// </summary>
        public partial class Vec3NodeSensor : Vec3Sensor
        {
            /// <summary>
            /// Type object for Vec3NodeSensor alone.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public Vec3NodeSensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public Vec3NodeSensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not this kind.
            /// </summary>
            public static new Vec3NodeSensor Create() => ModelType.CreateInstance() as Vec3NodeSensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills its model if that has not happened yet.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Adds a node attribute, typed as Scene.Node and defaulting to a typed Null. The
            /// origin read loads Vec3Sensor and Sensor first.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures a Vec3 at a scene node.";
                type.Origin = (EntityType)Vec3Sensor.ModelType;
                type.CompiledConstructor = typeof(Vec3NodeSensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(Vec3NodeSensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(Vec3NodeSensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(Vec3NodeSensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                var nodeAttribute = new Attribute { Name = Brick.Name.Unsafe("node"), Type = Brick.Scene.Node.ModelType };
                // Kept in this class's _ModelAttributes, so the Node setter names it in its update
                // event.
                _ModelAttributes.node = nodeAttribute;
                nodeAttribute.Value = new Null(Brick.Scene.Node.ModelType) { Name = Brick.Name.Unsafe("node") };
                type.AddAttribute(nodeAttribute);
                type.LoadState = LoadState.Loaded;
            }

            public static new Vec3NodeSensor _preConstructor()
            {
                // Binds to this kind's default model value, where the node element lives.
                var instance = new Vec3NodeSensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new Vec3NodeSensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Resets the chain up to Sensor, then clears the node and its function.
                base._preInitialize();
                _node = null;
                _nodeFn = null;
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Triggers the protocol, then the node if its field is set, and then OnInit, once per
            /// instance.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                if (_node != null) _node._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Backing store for Node, which GetOrCreateSignal reads through the property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Scene.Node _node;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Brick.Scene.Node> _nodeFn;
            public Brick.Scene.Node Node
            {
                get
                {
                    // A set function is evaluated on every read, and its result replaces _node.
                    if (_nodeFn == null) return _node;
                    var fn = _nodeFn;
                    // A read of Node from inside fn meets the sentinel and reports the cycle.
                    _nodeFn = _circularEvaluationSentinel<Brick.Scene.Node>;
                    try { _node = fn(); }
                    catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_nodeModel, ex.Value is null ? null : ex); }
                    finally { _nodeFn = fn; }
                    return _node;
                }
                // Fixing the node drops any function and raises the node update event.
                set { _nodeFn = null; _node = value; _triggerUpdateEvent(_ModelAttributes?.node); }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _nodeModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("node"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _nodeIsDefault => _nodeModel is null || _nodeModel.IsDefault;

            /// <summary>
            /// Builds a NodeVectorOutput bound to Node on the first call. A null node is assigned
            /// as it is, and the signal is kept.
            /// </summary>
            public override Brick.Signal.SignalBase GetOrCreateSignal()
            {
                // Made once; later calls return the same signal.
                if (_outputSignal is null)
                {
                    var signal = Brick.Signal.NodeVectorOutput.Create();
                    signal.Node = Node;
                    _outputSignal = signal;
                }
                return _outputSignal;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.Vec3NodeSensor"), null);
            /// <summary>
            /// Registered as a non-default kind under its own name.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "Vec3NodeSensor", typeof(Vec3NodeSensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Extends Vec3Sensor.ModelAttributes with the node slot.
            /// </summary>
            public new class ModelAttributes : Vec3Sensor.ModelAttributes
            {
                public Attribute node;
            }
        }

        /// <summary>
        /// Measures a Vec3. The data is given to its signal from outside.
        /// </summary>
        public partial class Vec3Sensor : Sensor
        {
            /// <summary>
            /// Type object for Vec3Sensor alone. Each vector subtype hides it with its own field.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public Vec3Sensor(Object._OnlyAllocate allocate) : base(allocate) { }
            public Vec3Sensor() { }

            public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as cast yields null when the created object is not a Vec3Sensor.
            /// </summary>
            public static new Vec3Sensor Create() => ModelType.CreateInstance() as Vec3Sensor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                // Registers this kind once, then fills it if it is still uninitialized.
                // Force3DSensor, Torque3DSensor, Vec3AttachmentSensor and Vec3NodeSensor reach
                // this through their origin reads.
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Declares no attributes. It is the origin recorded by Force3DSensor, Torque3DSensor,
            /// Vec3AttachmentSensor and Vec3NodeSensor, and its own origin is Sensor.
            /// </summary>
            private static void _initModel(EntityType type)
            {
                type.lDebug("Register compiled model");
                type.LoadState = LoadState.Loading;
                type.Doc = "Measures a Vec3. The data is given to its signal from outside.";
                type.Origin = (EntityType)Sensor.ModelType;
                type.CompiledConstructor = typeof(Vec3Sensor).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreConstructor = typeof(Vec3Sensor).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                type.CompiledPreInitializer = typeof(Vec3Sensor).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.CompiledInitializer = typeof(Vec3Sensor).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                type.DefaultValue.ValFn = _constructor;
                type.DefaultValue.Scope = type.Scope;
                type.DefaultValue.Origin = type.Origin.DefaultValue;
                type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
                type.LoadState = LoadState.Loaded;
            }

            public static new Vec3Sensor _preConstructor()
            {
                // Binds to Vec3Sensor's default model value, which has only Sensor's attributes.
                var instance = new Vec3Sensor(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static new Vec3Sensor _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() { base._defaultAllocator(); }

            public new void _preInitialize()
            {
                // Adds no fields, so only Sensor's fields are reset.
                base._preInitialize();
            }

            public new void _initialize() { base._initialize(); }

            /// <summary>
            /// Only the protocol is a reference here, and it is triggered before OnInit.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized) return;
                _initialized = true;
                if (_communicationProtocol != null) _communicationProtocol._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Creates a VectorOutput bound to nothing. Each direct vector subtype in this file
            /// overrides this method with a signal bound to what it measures.
            /// </summary>
            public override Brick.Signal.SignalBase GetOrCreateSignal()
            {
                // Made once; later calls return the same signal.
                if (_outputSignal is null)
                {
                    _outputSignal = Brick.Signal.VectorOutput.Create();
                }
                return _outputSignal;
            }

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Sensor.Vec3Sensor"), null);
            /// <summary>
            /// Registered as a non-default kind under its own name.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sensor", "Vec3Sensor", typeof(Vec3Sensor), ModelPath, _initModel, isDefault: false); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();
            private static bool _isRegistered = false;

            /// <summary>
            /// Adds no slots to Sensor.ModelAttributes.
            /// </summary>
            public new class ModelAttributes : Sensor.ModelAttributes
            {
            }
        }
    }
}
