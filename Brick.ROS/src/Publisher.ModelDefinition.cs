using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace Brick.ROS
{
    // The model definition of the publishers in Publisher.cs, in the pattern of Subscriber.cs: the
    // model types, the storage behind the Serialize properties and the model constructors.

    public abstract partial class Publisher : IPublisher
    {
        public partial class CustomMessagePublisher
        {
            #region ModelDefinition

            /// <summary>
            /// Set once by registerModel; ModelType runs _initModel on it while registration leaves
            /// it Uninitialized.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public string _messageType;

            /// <summary>
            /// When non-null, reads go through this function instead of _messageType; the setter
            /// clears it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<string> _messageTypeFn;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public OrderedDictionary<string, Brick.Signal.SignalBase> _signals;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<OrderedDictionary<string, Brick.Signal.SignalBase>> _signalsFn;

            public static TypePath ModelPath = new TypePath(Path.Unsafe("ROS.Publisher.CustomMessagePublisher"), null);

            /// <summary>
            /// Its attribute fields stay null until _initModel fills them, so a setter used earlier
            /// notifies with a null attribute.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static CustomMessagePublisher.ModelAttributes _ModelAttributes = new CustomMessagePublisher.ModelAttributes();

            private static bool _isRegistered = false;
            /// <summary>
            /// The flag is set before RegisterCompiledType runs, so a nested call made during
            /// registration returns at once instead of registering twice. Hiding with new keeps
            /// this registration apart from Publisher's.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Publisher", "CustomMessagePublisher", typeof(CustomMessagePublisher), ModelPath, _initModel, isDefault: false); }

            /// <summary>
            /// Allocates without setting any attribute; _preConstructor uses it, then binds the
            /// model value and runs _preInitialize.
            /// </summary>
            public CustomMessagePublisher(Object._OnlyAllocate b) : base(b)
            {
            }

            public CustomMessagePublisher()
            {
            }

            public object this[string name]
            {
                get { return base[name]; }
                set { base[name] = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            /// <summary>
            /// The as-cast yields null if the created instance is not a CustomMessagePublisher.
            /// </summary>
            public static CustomMessagePublisher Create()
            {
                return ModelType.CreateInstance() as CustomMessagePublisher;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                    {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            /// <summary>
            /// LoadState is Loading while attributes are added and Loaded only at the end. If a
            /// step throws it stays Loading, and ModelType, which checks only for Uninitialized,
            /// will not run this again.
            /// </summary>
            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "Publishes a single message given multiple signals. The signals will be transmitted as a custom message type.";
                // Reading Publisher.ModelType here registers and loads the Publisher model before
                // this one links to it.
                t.Origin = (EntityType)Publisher.ModelType;
                // These methods are found by name through reflection: renaming one, or changing
                // static to instance or back, leaves its slot null with no compile error, and
                // Expression.Call below throws on a null method.
                t.CompiledConstructor = typeof(CustomMessagePublisher).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(CustomMessagePublisher).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(CustomMessagePublisher).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(CustomMessagePublisher).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // A default value is a fully built publisher, so producing one runs _initialize
                // and OnInit.
                t.DefaultValue.ValFn = new Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, Array.Empty<System.Linq.Expressions.Expression>());

                // No default Value is attached, in line with _preInitialize leaving messageType
                // undefined.
                var messageTypeAttribute = new Attribute();
                messageTypeAttribute.Name = Name.Unsafe("messageType");
                messageTypeAttribute.Type = _String.ModelType;
                _ModelAttributes.messageType = messageTypeAttribute;
                t.AddAttribute(messageTypeAttribute);

                var signalsAttribute = new Attribute();
                signalsAttribute.Name = Name.Unsafe("signals");
                // A map type with string keys and SignalBase values, matching the
                // OrderedDictionary of the Signals property.
                signalsAttribute.Type = _Map.ModelType.GetGenericInstance(new Type[] { _String.ModelType, Brick.Signal.SignalBase.ModelType });
                _ModelAttributes.signals = signalsAttribute;
                t.AddAttribute(signalsAttribute);

                t.LoadState = LoadState.Loaded;
            }

            public partial string MessageType
            {
                get
                {
                    if (_messageTypeFn == null)
                    {
                        return _messageType;
                    }
                    // While fn runs the sentinel stands in its place, so a read that reaches this
                    // property again ends in a CircularEvaluationException instead of endless
                    // recursion.
                    var fn = _messageTypeFn;
                    _messageTypeFn = Object._circularEvaluationSentinel<string>;
                    try
                    {
                        // Only the result is stored; fn is put back afterwards, so every later
                        // read calls it again. Any other exception passes through and leaves
                        // _messageType unchanged.
                        _messageType = fn();
                    }
                    catch (CircularEvaluationException ex)
                    {
                        // Rethrown against this attribute's model value; the inner exception is
                        // kept only when it carries a Value.
                        throw new CircularEvaluationException(_messageTypeModel, ex.Value is null ? null : ex);
                    }
                    finally
                    {
                        _messageTypeFn = fn;
                    }
                    return _messageType;
                }
                set
                {
                    // Clearing the function first makes the assigned value win over any
                    // expression; the update event fires after the field changes.
                    _messageTypeFn = null;
                    _messageType = value;
                    _triggerUpdateEvent(_ModelAttributes?.messageType);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _messageTypeModel => _ModelValue?.LocateElement(Name.Unsafe("messageType"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _messageTypeIsDefault => _messageTypeModel is null || _messageTypeModel.IsDefault;

            /// <summary>
            /// Delegates to the same static method compare equal, so this is true exactly while the
            /// undefined function is in place; during a read the sentinel replaces it and this is
            /// false.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _messageTypeIsUndefined => _messageTypeFn == new Func<string>(_undefinedFn_messageType);

            /// <summary>
            /// Evaluated by the same rules as MessageType.
            /// </summary>
            public partial OrderedDictionary<string, Brick.Signal.SignalBase> Signals
            {
                get
                {
                    if (_signalsFn == null)
                    {
                        return _signals;
                    }
                    var fn = _signalsFn;
                    _signalsFn = Object._circularEvaluationSentinel<OrderedDictionary<string, Brick.Signal.SignalBase>>;
                    try
                    {
                        _signals = fn();
                    }
                    catch (CircularEvaluationException ex)
                    {
                        throw new CircularEvaluationException(_signalsModel, ex.Value is null ? null : ex);
                    }
                    finally
                    {
                        _signalsFn = fn;
                    }
                    return _signals;
                }
                set
                {
                    _signalsFn = null;
                    _signals = value;
                    _triggerUpdateEvent(_ModelAttributes?.signals);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _signalsModel => _ModelValue?.LocateElement(Name.Unsafe("signals"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _signalsIsDefault => _signalsModel is null || _signalsModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _signalsIsUndefined => _signalsFn == new Func<OrderedDictionary<string, Brick.Signal.SignalBase>>(_undefinedFn_signals);

            /// <summary>
            /// Binds the instance to the type's default model value and sets attribute defaults,
            /// but runs neither _initialize nor OnInit.
            /// </summary>
            public static CustomMessagePublisher _preConstructor()
            {
                var publisher = new CustomMessagePublisher(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                publisher._preInitialize();
                return publisher;
            }

            /// <summary>
            /// Order matters: attribute defaults, then _initialize, then OnInit, which may read
            /// what the earlier steps set.
            /// </summary>
            public static CustomMessagePublisher _constructor()
            {
                var publisher = _preConstructor();
                publisher._initialize();
                publisher._TriggerOnInit();
                return publisher;
            }

            public void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            public void _preInitialize()
            {
                // The base runs first, so the assignments below come last and override anything it
                // set.
                base._preInitialize();
                // messageType and signals have no default: reading them before they are assigned
                // throws, naming the attribute.
                _messageTypeFn = _undefinedFn_messageType;
                _signalsFn = _undefinedFn_signals;
            }

            public void _initialize()
            {
                base._initialize();
            }

            public static string _undefinedFn_messageType()
            {
                throw new Exception("ROS.Publisher.CustomMessagePublisher.messageType is undefined");
            }

            public static OrderedDictionary<string, Brick.Signal.SignalBase> _undefinedFn_signals()
            {
                throw new Exception("ROS.Publisher.CustomMessagePublisher.signals is undefined");
            }

            public override void _TriggerOnInit()
            {
                // _initialized is set before any child is triggered, so a re-entrant call returns
                // at once and OnInit runs at most once.
                if (_initialized)
                {
                    return;
                }
                _initialized = true;
                // rosVersion is initialized before this publisher's OnInit; the signals in the map
                // are not triggered here.
                if (!(_rosVersion is null))
                {
                    _rosVersion._TriggerOnInit();
                }
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Extends Publisher.ModelAttributes, but the topic, frequency and rosVersion fields of
            /// this instance are never set; Publisher's setters notify through
            /// Publisher._ModelAttributes, which holds them.
            /// </summary>
            public class ModelAttributes : Publisher.ModelAttributes
            {
                public Attribute messageType;
                public Attribute signals;
            }

            #endregion
        }

        public partial class DefaultMessagePublisher
        {
            #region ModelDefinition

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Brick.Signal.SignalBase _signal;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<Brick.Signal.SignalBase> _signalFn;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _stamped;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<bool> _stampedFn;

            public static TypePath ModelPath = new TypePath(Path.Unsafe("ROS.Publisher.DefaultMessagePublisher"), null);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static DefaultMessagePublisher.ModelAttributes _ModelAttributes = new DefaultMessagePublisher.ModelAttributes();

            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Publisher", "DefaultMessagePublisher", typeof(DefaultMessagePublisher), ModelPath, _initModel, isDefault: false); }

            public DefaultMessagePublisher(Object._OnlyAllocate b) : base(b)
            {
            }

            public DefaultMessagePublisher()
            {
            }

            public object this[string name]
            {
                get { return base[name]; }
                set { base[name] = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static DefaultMessagePublisher Create()
            {
                return ModelType.CreateInstance() as DefaultMessagePublisher;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                get
                {
                    registerModel();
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
                t.Doc = "A message publisher that selects the Message type based on the signal type. The signal type has to have a message type set.";
                t.Origin = (EntityType)Publisher.ModelType;
                t.CompiledConstructor = typeof(DefaultMessagePublisher).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(DefaultMessagePublisher).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(DefaultMessagePublisher).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(DefaultMessagePublisher).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, Array.Empty<System.Linq.Expressions.Expression>());

                // signal and stamped get default Values here, unlike messageType and signals
                // above, in line with _preInitialize giving them plain values rather than
                // undefined functions.
                var signalAttribute = new Attribute();
                signalAttribute.Name = Name.Unsafe("signal");
                signalAttribute.Type = Brick.Signal.SignalBase.ModelType;
                _ModelAttributes.signal = signalAttribute;
                // Serialize value "null": a typed Null, matching the null that _preInitialize stores.
                signalAttribute.Value = new Null(Brick.Signal.SignalBase.ModelType);
                signalAttribute.Value.Name = Name.Unsafe("signal");
                t.AddAttribute(signalAttribute);

                var stampedAttribute = new Attribute();
                stampedAttribute.Name = Name.Unsafe("stamped");
                stampedAttribute.Type = _Bool.ModelType;
                _ModelAttributes.stamped = stampedAttribute;
                // Serialize value "false", the same as in _preInitialize.
                stampedAttribute.Value = _Bool.ModelType.CreateValue();
                stampedAttribute.Value.Val = false;
                stampedAttribute.Value.Name = Name.Unsafe("stamped");
                t.AddAttribute(stampedAttribute);

                t.LoadState = LoadState.Loaded;
            }

            /// <summary>
            /// Evaluated like MessageType: a function, when set, is called on every read and
            /// guarded against cycles.
            /// </summary>
            public partial Brick.Signal.SignalBase Signal
            {
                get
                {
                    if (_signalFn == null)
                    {
                        return _signal;
                    }
                    var fn = _signalFn;
                    _signalFn = Object._circularEvaluationSentinel<Brick.Signal.SignalBase>;
                    try
                    {
                        _signal = fn();
                    }
                    catch (CircularEvaluationException ex)
                    {
                        throw new CircularEvaluationException(_signalModel, ex.Value is null ? null : ex);
                    }
                    finally
                    {
                        _signalFn = fn;
                    }
                    return _signal;
                }
                set
                {
                    _signalFn = null;
                    _signal = value;
                    _triggerUpdateEvent(_ModelAttributes?.signal);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _signalModel => _ModelValue?.LocateElement(Name.Unsafe("signal"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _signalIsDefault => _signalModel is null || _signalModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _signalIsUndefined => _signalFn == new Func<Brick.Signal.SignalBase>(_undefinedFn_signal);

            public partial bool Stamped
            {
                get
                {
                    if (_stampedFn == null)
                    {
                        return _stamped;
                    }
                    var fn = _stampedFn;
                    _stampedFn = Object._circularEvaluationSentinel<bool>;
                    try
                    {
                        _stamped = fn();
                    }
                    catch (CircularEvaluationException ex)
                    {
                        throw new CircularEvaluationException(_stampedModel, ex.Value is null ? null : ex);
                    }
                    finally
                    {
                        _stampedFn = fn;
                    }
                    return _stamped;
                }
                set
                {
                    _stampedFn = null;
                    _stamped = value;
                    _triggerUpdateEvent(_ModelAttributes?.stamped);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _stampedModel => _ModelValue?.LocateElement(Name.Unsafe("stamped"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _stampedIsDefault => _stampedModel is null || _stampedModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _stampedIsUndefined => _stampedFn == new Func<bool>(_undefinedFn_stamped);

            public static DefaultMessagePublisher _preConstructor()
            {
                var publisher = new DefaultMessagePublisher(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                publisher._preInitialize();
                return publisher;
            }

            public static DefaultMessagePublisher _constructor()
            {
                var publisher = _preConstructor();
                publisher._initialize();
                publisher._TriggerOnInit();
                return publisher;
            }

            public void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            public void _preInitialize()
            {
                base._preInitialize();
                // signal starts as plain null, so OnInit can skip SetMessageType until one is set.
                _signal = null;
                _signalFn = null;
                _stamped = false;
                _stampedFn = null;
            }

            public void _initialize()
            {
                base._initialize();
            }

            public static Brick.Signal.SignalBase _undefinedFn_signal()
            {
                throw new Exception("ROS.Publisher.DefaultMessagePublisher.signal is undefined");
            }

            public static bool _undefinedFn_stamped()
            {
                throw new Exception("ROS.Publisher.DefaultMessagePublisher.stamped is undefined");
            }

            public override void _TriggerOnInit()
            {
                if (_initialized)
                {
                    return;
                }
                _initialized = true;
                // rosVersion and the signal are initialized before OnInit, which derives the
                // message type from both.
                if (!(_rosVersion is null))
                {
                    _rosVersion._TriggerOnInit();
                }
                // Reads the field, not Signal, so a signal given only through _signalFn is neither
                // evaluated nor initialized here.
                if (!(_signal is null))
                {
                    _signal._TriggerOnInit();
                }
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public class ModelAttributes : Publisher.ModelAttributes
            {
                public Attribute signal;
                public Attribute stamped;
            }

            #endregion
        }

        #region ModelDefinition

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _topic;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<string> _topicFn;

        /// <summary>
        /// -1 by default; the model default and _preInitialize must agree on it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _frequency;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<double> _frequencyFn;

        /// <summary>
        /// Given a ROS2 value by _initialize when nothing assigned it earlier.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ROSVersion _rosVersion;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<ROSVersion> _rosVersionFn;

        /// <summary>
        /// The nested models' paths extend this one, and the undefined-attribute messages name
        /// attributes under it.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("ROS.Publisher"), null);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Publisher.ModelAttributes _ModelAttributes = new Publisher.ModelAttributes();

        private static bool _isRegistered = false;
        /// <summary>
        /// Unlike the nested models, this registration passes no isDefault argument.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Publisher", "Publisher", typeof(Publisher), ModelPath, _initModel); }

        public Publisher(Object._OnlyAllocate b) : base(b)
        {
        }

        public Publisher()
        {
        }

        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        public static Publisher Create()
        {
            return ModelType.CreateInstance() as Publisher;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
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
            t.Doc = "A ROS Publisher";
            // Unlike the nested models, no DefaultValue.ValFn or data initializer is set; both
            // compiled constructors throw.
            t.CompiledConstructor = typeof(Publisher).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(Publisher).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(Publisher).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            t.CompiledInitializer = typeof(Publisher).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

            var topicAttribute = new Attribute();
            topicAttribute.Name = Name.Unsafe("topic");
            topicAttribute.Type = _String.ModelType;
            _ModelAttributes.topic = topicAttribute;
            t.AddAttribute(topicAttribute);

            var frequencyAttribute = new Attribute();
            frequencyAttribute.Name = Name.Unsafe("frequency");
            frequencyAttribute.Type = _Real.ModelType;
            _ModelAttributes.frequency = frequencyAttribute;
            // Serialize value "-1", the same as in _preInitialize: no throttling.
            frequencyAttribute.Value = _Real.ModelType.CreateValue();
            frequencyAttribute.Value.Val = -1.0;
            frequencyAttribute.Value.Name = Name.Unsafe("frequency");
            t.AddAttribute(frequencyAttribute);

            var rosVersionAttribute = new Attribute();
            rosVersionAttribute.Name = Name.Unsafe("rosVersion");
            rosVersionAttribute.Type = ROSVersion.ModelType;
            _ModelAttributes.rosVersion = rosVersionAttribute;
            // Serialize value "ROS2.Create()": the default is ROS2, both in the model and in
            // _initialize.
            rosVersionAttribute.Value = ROSVersion.ROS2.ModelType.CreateValue();
            rosVersionAttribute.Value.Name = Name.Unsafe("rosVersion");
            rosVersionAttribute.Value.Origin = ROSVersion.ROS2.ModelType.DefaultValue;
            // A value built from this initializer comes through _constructor and fires its OnInit
            // at once, unlike the one _default_rosVersion builds.
            rosVersionAttribute.Value.LinqCompiledInitializer = new Func<ROSVersion.ROS2>(ROSVersion.ROS2._constructor);
            t.AddAttribute(rosVersionAttribute);

            t.LoadState = LoadState.Loaded;
        }

        /// <summary>
        /// Until assigned, reads throw "ROS.Publisher.topic is undefined"; otherwise evaluated like
        /// the nested attributes.
        /// </summary>
        public partial string Topic
        {
            get
            {
                if (_topicFn == null)
                {
                    return _topic;
                }
                var fn = _topicFn;
                _topicFn = Object._circularEvaluationSentinel<string>;
                try
                {
                    _topic = fn();
                }
                catch (CircularEvaluationException ex)
                {
                    throw new CircularEvaluationException(_topicModel, ex.Value is null ? null : ex);
                }
                finally
                {
                    _topicFn = fn;
                }
                return _topic;
            }
            set
            {
                _topicFn = null;
                _topic = value;
                // This resolves to Publisher._ModelAttributes even on nested publishers, whose own
                // _ModelAttributes hide it.
                _triggerUpdateEvent(_ModelAttributes?.topic);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _topicModel => _ModelValue?.LocateElement(Name.Unsafe("topic"));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _topicIsDefault => _topicModel is null || _topicModel.IsDefault;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _topicIsUndefined => _topicFn == new Func<string>(_undefinedFn_topic);

        /// <summary>
        /// Starts as plain -1 with no function, so _frequencyIsUndefined is false from the start.
        /// </summary>
        public partial double Frequency
        {
            get
            {
                if (_frequencyFn == null)
                {
                    return _frequency;
                }
                var fn = _frequencyFn;
                _frequencyFn = Object._circularEvaluationSentinel<double>;
                try
                {
                    _frequency = fn();
                }
                catch (CircularEvaluationException ex)
                {
                    throw new CircularEvaluationException(_frequencyModel, ex.Value is null ? null : ex);
                }
                finally
                {
                    _frequencyFn = fn;
                }
                return _frequency;
            }
            set
            {
                _frequencyFn = null;
                _frequency = value;
                _triggerUpdateEvent(_ModelAttributes?.frequency);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _frequencyModel => _ModelValue?.LocateElement(Name.Unsafe("frequency"));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _frequencyIsDefault => _frequencyModel is null || _frequencyModel.IsDefault;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _frequencyIsUndefined => _frequencyFn == new Func<double>(_undefinedFn_frequency);

        public partial ROSVersion RosVersion
        {
            get
            {
                if (_rosVersionFn == null)
                {
                    return _rosVersion;
                }
                var fn = _rosVersionFn;
                _rosVersionFn = Object._circularEvaluationSentinel<ROSVersion>;
                try
                {
                    _rosVersion = fn();
                }
                catch (CircularEvaluationException ex)
                {
                    throw new CircularEvaluationException(_rosVersionModel, ex.Value is null ? null : ex);
                }
                finally
                {
                    _rosVersionFn = fn;
                }
                return _rosVersion;
            }
            set
            {
                _rosVersionFn = null;
                _rosVersion = value;
                _triggerUpdateEvent(_ModelAttributes?.rosVersion);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _rosVersionModel => _ModelValue?.LocateElement(Name.Unsafe("rosVersion"));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _rosVersionIsDefault => _rosVersionModel is null || _rosVersionModel.IsDefault;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _rosVersionIsUndefined => _rosVersionFn == new Func<ROSVersion>(_undefinedFn_rosVersion);

        /// <summary>
        /// Publisher is abstract; only the nested publishers can be built through the model.
        /// </summary>
        public static Publisher _preConstructor()
        {
            throw new Exception("Can not instantiate abstract type");
        }

        public static Publisher _constructor()
        {
            throw new Exception("Can not instantiate abstract type");
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public void _preInitialize()
        {
            base._preInitialize();
            // topic has no default and throws until assigned; frequency -1 means no throttling;
            // rosVersion gets its ROS2 default in _initialize unless it is assigned first.
            _topicFn = _undefinedFn_topic;
            _frequency = -1;
            _frequencyFn = null;
            _rosVersionFn = _undefinedFn_rosVersion;
        }

        public void _initialize()
        {
            // Runs before base._initialize. Only the undefined function is replaced, so a value or
            // expression assigned before this, even null, is kept.
            if (_rosVersionIsUndefined)
            {
                _rosVersionFn = null;
                // Passing null makes _default_rosVersion build a fresh ROS2 value.
                _rosVersion = _default_rosVersion(this, null);
            }
            base._initialize();
        }

        public static string _undefinedFn_topic()
        {
            throw new Exception("ROS.Publisher.topic is undefined");
        }

        public static double _undefinedFn_frequency()
        {
            throw new Exception("ROS.Publisher.frequency is undefined");
        }

        public static ROSVersion _undefinedFn_rosVersion()
        {
            throw new Exception("ROS.Publisher.rosVersion is undefined");
        }

        /// <summary>
        /// Returns _val unchanged when given one; otherwise builds a ROS2 value without firing its
        /// OnInit, which _TriggerOnInit does later.
        /// </summary>
        public static ROSVersion.ROS2 _default_rosVersion(Publisher _this, ROSVersion.ROS2 _val)
        {
            if (_val is null)
            {
                _val = ROSVersion.ROS2._preConstructor();
                _val._initialize();
            }
            return _val;
        }

        public override void _TriggerOnInit()
        {
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            // rosVersion gets its OnInit before this publisher's, which also covers the value
            // _default_rosVersion left without one.
            if (!(_rosVersion is null))
            {
                _rosVersion._TriggerOnInit();
            }
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }

        /// <summary>
        /// Filled by Publisher._initModel; the fields stay null until it runs.
        /// </summary>
        public class ModelAttributes
        {
            public Attribute topic;
            public Attribute frequency;
            public Attribute rosVersion;
        }

        #endregion
    }
}
