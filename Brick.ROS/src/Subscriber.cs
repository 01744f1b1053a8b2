/*
 * Routes incoming JSON messages to subscriber objects by topic and writes their content into
 * signals. Receive, on the abstract Subscriber, passes the "msg" token to HandleMessage only when
 * the message's "topic" field equals Topic, and it logs any exception instead of letting it
 * propagate. DefaultMessageSubscriber feeds the whole message into one signal and, at init,
 * derives its message type from that signal and the ROS version. CustomMessageSubscriber maps
 * named message fields to several signals and takes its message type from a set attribute. Each
 * class registers and lazily builds a model type once, and it constructs instances in a fixed
 * order: allocate, pre-initialize attribute defaults, initialize, then trigger OnInit on children
 * before the object itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using Newtonsoft.Json.Linq;
using Serilog;

namespace Brick.ROS
{
    // model definition is at the end

    public abstract partial class Subscriber : Object, ISubscriber
    {
        /// <summary>
        /// Supplies the message type string for this subscriber: DefaultMessageSubscriber returns
        /// its cached MsgType, and CustomMessageSubscriber returns the MessageType attribute.
        /// </summary>
        public abstract string GetMessageType();

        /// <summary>
        /// Receives only the nested "msg" token of a message whose topic already matched;
        /// implementations convert it into signal data.
        /// </summary>
        protected abstract void HandleMessage(JToken msg);

        /// <summary>
        /// Event handler for the client's message event. It compares the message's "topic" field
        /// with Topic by string equality and dispatches only on a match. Exceptions from reading
        /// Topic, from unset attributes or from HandleMessage are logged with the subscriber and
        /// the raw data, and they are not rethrown to the event's raiser.
        /// </summary>
        public void Receive(object sender, Client.MessageEventArgs args)
        {
            JObject data = args.Data;
            try
            {
                // Topic is read on every message, so a function-backed topic is evaluated once per
                // incoming message; an unset topic throws here and ends up in the catch below.
                if ((string)data["topic"] == Topic)
                {
                    // Only the inner "msg" token goes on; the envelope that carries the topic is
                    // dropped.
                    HandleMessage(data["msg"]);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, $"Error when setting signal from message. Subscriber: {this}, Message: {args.Data}");
            }
        }

        public Subscriber(Object._OnlyAllocate b) : base(b)
        {
        }

        public Subscriber()
        {
        }

        public partial class DefaultMessageSubscriber : Subscriber, Subscriber.IDefaultMessageSubscriber
        {
            #region ModelDependentCode

            /// The message type is an indirect attribute as defined by signals
            private string MsgType = null;

            /// <summary>
            /// Caches the message type from the current Signal and RosVersion. Call it again
            /// whenever either changes, since GetMessageType only returns this cached value.
            /// </summary>
            protected void SetMessageType()
            {
                MsgType = SignalHandler.GetMessageType(Signal, RosVersion);
            }

            /// <summary>
            /// Rejects null before anything changes, then assigns through the Signal property,
            /// which clears any pending signal function and raises the update event. The message
            /// type is recomputed afterwards, so it reflects the new signal.
            /// </summary>
            public void SetSignal(Signal.SignalBase signal)
            {
                if (signal is null)
                {
                    throw new BrickException("Not allowed to set signal to Null");
                }
                Signal = signal;
                SetMessageType();
            }

            /// <summary>
            /// Reached once per instance through _TriggerOnInit, after the children are
            /// initialized. A subscriber with no signal initializes without error and keeps MsgType
            /// null. A set signal must be an input, or initialization fails before the message type
            /// is computed.
            /// </summary>
            public override void OnInit()
            {
                base.OnInit();
                if (Signal is null) return;
                if (!Signal.IsInput)
                {
                    throw new BrickException($"DefaultMessageSubscriber {this} error: Only input signals can be used with Subscribers");
                }
                SetMessageType();
            }

            // Called on message received that matches the subscriber topic
            protected override void HandleMessage(JToken msg)
            {
                if (Signal is null)
                {
                    throw new BrickException($"DefaultMessageSubscriber {this} error: Only input signals can be used with Subscribers");
                }

                // The whole "msg" token goes to SignalHandler for conversion into the single
                // signal.
                SignalHandler.SetSignalData(Signal, msg);
            }

            #endregion 

            /// <summary>
            /// Stays null until OnInit or SetSignal has run with a signal present.
            /// </summary>
            public override string GetMessageType()
            {
                return (MsgType);
            }

            #region ModelDefinition

            /// <summary>
            /// Model type handle that registerModel fills in and that all instances of this class
            /// share.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            /// <summary>
            /// Backing value that Signal returns while _signalFn is null.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Brick.Signal.SignalBase _signal;

            /// <summary>
            /// When set, each read of Signal calls this function instead of returning _signal
            /// directly.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<Brick.Signal.SignalBase> _signalFn;

            public static TypePath ModelPath = new TypePath(Path.Unsafe("ROS.Subscriber.DefaultMessageSubscriber"), null);

            /// <summary>
            /// Holds the Attribute objects created in _initModel, so setters can name the changed
            /// attribute when they raise update events. Its fields stay null until the model is
            /// built.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static DefaultMessageSubscriber.ModelAttributes _ModelAttributes = new DefaultMessageSubscriber.ModelAttributes();

            private static bool _isRegistered = false;
            /// <summary>
            /// Sets the flag before the registration call, so a re-entrant call returns early
            /// instead of registering twice. The "new" modifier hides the base registerModel, so
            /// each class registers its own model.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Subscriber", "DefaultMessageSubscriber", typeof(DefaultMessageSubscriber), ModelPath, _initModel, isDefault: false); }

            public DefaultMessageSubscriber(Object._OnlyAllocate b) : base(b)
            {
            }

            public DefaultMessageSubscriber()
            {
            }

            /// <summary>
            /// Name-based attribute access, forwarded unchanged to the base indexer.
            /// </summary>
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
            /// Creates through the model type, so the registered construction chain runs. The "as"
            /// cast gives null if the instance is not a DefaultMessageSubscriber.
            /// </summary>
            public static DefaultMessageSubscriber Create()
            {
                return ModelType.CreateInstance() as DefaultMessageSubscriber;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                get
                {
                    // registerModel runs before the load check so _modelType is set; the model is
                    // built once, as _initModel moves the state off Uninitialized.
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                    {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            /// <summary>
            /// Describes this class to the model: its documentation, the base model as Origin, the
            /// four lifecycle methods found by reflection by name, a default value built by calling
            /// _constructor, and the signal attribute. Renaming _constructor, _preConstructor,
            /// _preInitialize or _initialize makes the matching GetMethod lookup return null.
            /// </summary>
            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "Subscribes to a topic publishing a message that can be directly converted to a signal.";
                // Reading Subscriber.ModelType here makes the base model register and build before
                // this one links to it.
                t.Origin = (EntityType)Subscriber.ModelType;
                t.CompiledConstructor = typeof(DefaultMessageSubscriber).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(DefaultMessageSubscriber).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(DefaultMessageSubscriber).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(DefaultMessageSubscriber).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // ValFn produces a default instance by running the full _constructor chain; the
                // LINQ expression describes the same parameterless call.
                t.DefaultValue.ValFn = new Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, Array.Empty<System.Linq.Expressions.Expression>());

                var signalAttribute = new Attribute();
                signalAttribute.Name = Name.Unsafe("signal");
                signalAttribute.Type = Brick.Signal.SignalBase.ModelType;
                _ModelAttributes.signal = signalAttribute;
                // The signal default is a typed Null value, which matches _preInitialize leaving
                // Signal null rather than undefined.
                signalAttribute.Value = new Null(Brick.Signal.SignalBase.ModelType);
                signalAttribute.Value.Name = Name.Unsafe("signal");
                t.AddAttribute(signalAttribute);

                t.LoadState = LoadState.Loaded;
            }

            /// <summary>
            /// Returns _signal directly unless a function is set. While fn runs, the field holds
            /// the circular-evaluation sentinel, so a read of Signal from inside fn calls the
            /// sentinel instead of recursing into fn. The finally restores fn, so every read
            /// evaluates it again and refreshes _signal.
            /// </summary>
            public Brick.Signal.SignalBase Signal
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
                        // Tags the failure with this attribute's model value, and keeps the inner
                        // exception only when that exception carries a Value.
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
                    // Storing a plain value drops any function, so later reads stop evaluating it.
                    // The update event receives null if _ModelAttributes is missing.
                    _signalFn = null;
                    _signal = value;
                    _triggerUpdateEvent(_ModelAttributes?.signal);
                }
            }

            /// <summary>
            /// Looks up this attribute's element in the instance's model value; the result is null
            /// when no model value is attached.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _signalModel => _ModelValue?.LocateElement(Name.Unsafe("signal"));

            /// <summary>
            /// True when there is no model element, or when the element reports that it is default.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _signalIsDefault => _signalModel is null || _signalModel.IsDefault;

            /// <summary>
            /// Delegates on the same static method compare equal, so this is true only while
            /// _signalFn is the undefined thrower. _preInitialize sets the function to null, so
            /// after construction it stays false unless the thrower is assigned.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _signalIsUndefined => _signalFn == new Func<Brick.Signal.SignalBase>(_undefinedFn_signal);

            /// <summary>
            /// Allocates without the normal construction path, attaches the type's default model
            /// value, and resets the attributes. Reading ModelType here builds the model before any
            /// instance exists.
            /// </summary>
            public static DefaultMessageSubscriber _preConstructor()
            {
                var subscriber = new DefaultMessageSubscriber(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                subscriber._preInitialize();
                return subscriber;
            }

            /// <summary>
            /// Runs pre-construction, then initialization, where Subscriber._initialize gives
            /// rosVersion its ROS2 default, then OnInit. OnInit comes last because it reads Signal
            /// and RosVersion.
            /// </summary>
            public static DefaultMessageSubscriber _constructor()
            {
                var subscriber = _preConstructor();
                subscriber._initialize();
                subscriber._TriggerOnInit();
                return subscriber;
            }

            public void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            public void _preInitialize()
            {
                // The base call leaves topic and rosVersion undefined. Signal is then set to null
                // with no function, so a missing signal is a valid state here rather than an
                // error.
                base._preInitialize();
                _signal = null;
                _signalFn = null;
            }

            public void _initialize()
            {
                base._initialize();
            }

            public static Brick.Signal.SignalBase _undefinedFn_signal()
            {
                // Marks an undefined attribute: any read made while this is the attribute's
                // function throws with the attribute path.
                throw new Exception("ROS.Subscriber.DefaultMessageSubscriber.signal is undefined");
            }

            /// <summary>
            /// Runs once per instance because of _initialized. The rosVersion child, the signal and
            /// the dynamic children get OnInit before this object does, so OnInit sees initialized
            /// dependencies. Only the backing fields are checked, so a value still held as a
            /// function is skipped here.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized)
                {
                    return;
                }
                _initialized = true;
                if (!(_rosVersion is null))
                {
                    _rosVersion._TriggerOnInit();
                }
                if (!(_signal is null))
                {
                    _signal._TriggerOnInit();
                }
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Adds the signal attribute to the base set of topic and rosVersion.
            /// </summary>
            public class ModelAttributes : Subscriber.ModelAttributes
            {
                public Attribute signal;
            }

            #endregion
        }


        public partial class CustomMessageSubscriber : Subscriber, Subscriber.ICustomMessageSubscriber
        {
            #region ModelDependentCode


            #endregion 
            
            // Gets the message type of this subscriber
            public override string GetMessageType()
            {
                // Throws when messageType was never set, because _preInitialize marks it
                // undefined.
                return (MessageType);
            }

            // Called on message received that matches the subscriber topic
            protected override void HandleMessage(JToken msg)
            {
                // Walks Signals in insertion order and passes each signal the message field named
                // by its key. For example, with Signals {"x": a, "y": b} and msg {"x": 1, "y": 2},
                // a receives token 1 and b receives token 2. A key missing from a JSON object
                // message gives its signal a null token. If Signals is unset, its getter throws
                // and Receive logs the error.
                foreach(var kvp in Signals)
                {
                    SignalHandler.SetSignalData(kvp.Value, msg[kvp.Key]);
                }
            }

            #region ModelDefinition

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            /// <summary>
            /// Backing value that MessageType returns while _messageTypeFn is null.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public string _messageType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<string> _messageTypeFn;

            /// <summary>
            /// Backing map that Signals returns while _signalsFn is null; the keys are message
            /// field names.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Collections.Generic.OrderedDictionary<string, Brick.Signal.SignalBase> _signals;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<System.Collections.Generic.OrderedDictionary<string, Brick.Signal.SignalBase>> _signalsFn;

            public static TypePath ModelPath = new TypePath(Path.Unsafe("ROS.Subscriber.CustomMessageSubscriber"), null);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static CustomMessageSubscriber.ModelAttributes _ModelAttributes = new CustomMessageSubscriber.ModelAttributes();

            private static bool _isRegistered = false;
            /// <summary>
            /// Registers this class's model once, guarded the same way as the other subscriber
            /// classes.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Subscriber", "CustomMessageSubscriber", typeof(CustomMessageSubscriber), ModelPath, _initModel, isDefault: false); }

            public CustomMessageSubscriber(Object._OnlyAllocate b) : base(b)
            {
            }

            public CustomMessageSubscriber()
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
            /// The result is null if the created instance is not a CustomMessageSubscriber.
            /// </summary>
            public static CustomMessageSubscriber Create()
            {
                return ModelType.CreateInstance() as CustomMessageSubscriber;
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
            /// Follows the same steps as DefaultMessageSubscriber's model. It declares messageType
            /// as a string and signals as a map, and it gives neither a default, which matches
            /// _preInitialize marking both undefined.
            /// </summary>
            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "Subscribes to a topic publishing a custom message that contains multiple submessages that can be directly converted to signals.";
                t.Origin = (EntityType)Subscriber.ModelType;
                t.CompiledConstructor = typeof(CustomMessageSubscriber).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(CustomMessageSubscriber).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(CustomMessageSubscriber).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(CustomMessageSubscriber).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, Array.Empty<System.Linq.Expressions.Expression>());

                var messageTypeAttribute = new Attribute();
                messageTypeAttribute.Name = Name.Unsafe("messageType");
                messageTypeAttribute.Type = _String.ModelType;
                _ModelAttributes.messageType = messageTypeAttribute;
                t.AddAttribute(messageTypeAttribute);

                var signalsAttribute = new Attribute();
                signalsAttribute.Name = Name.Unsafe("signals");
                // The attribute type is the generic map with string keys and signal values,
                // mirroring the OrderedDictionary property.
                signalsAttribute.Type = _Map.ModelType.GetGenericInstance(new Type[] { _String.ModelType, Brick.Signal.SignalBase.ModelType });
                _ModelAttributes.signals = signalsAttribute;
                t.AddAttribute(signalsAttribute);

                t.LoadState = LoadState.Loaded;
            }

            /// <summary>
            /// Uses the same lazy and circular-guarded evaluation as Signal, refreshing the value
            /// on each read while a function is set.
            /// </summary>
            public string MessageType
            {
                get
                {
                    if (_messageTypeFn == null)
                    {
                        return _messageType;
                    }
                    var fn = _messageTypeFn;
                    _messageTypeFn = Object._circularEvaluationSentinel<string>;
                    try
                    {
                        _messageType = fn();
                    }
                    catch (CircularEvaluationException ex)
                    {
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
            /// True from construction until MessageType is assigned a value or a different
            /// function.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _messageTypeIsUndefined => _messageTypeFn == new Func<string>(_undefinedFn_messageType);

            /// <summary>
            /// Uses the same lazy pattern. The dictionary is returned as stored, so changes made to
            /// it affect message handling directly.
            /// </summary>
            public System.Collections.Generic.OrderedDictionary<string, Brick.Signal.SignalBase> Signals
            {
                get
                {
                    if (_signalsFn == null)
                    {
                        return _signals;
                    }
                    var fn = _signalsFn;
                    _signalsFn = Object._circularEvaluationSentinel<System.Collections.Generic.OrderedDictionary<string, Brick.Signal.SignalBase>>;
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
            public bool _signalsIsUndefined => _signalsFn == new Func<System.Collections.Generic.OrderedDictionary<string, Brick.Signal.SignalBase>>(_undefinedFn_signals);

            public static CustomMessageSubscriber _preConstructor()
            {
                var subscriber = new CustomMessageSubscriber(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                subscriber._preInitialize();
                return subscriber;
            }

            /// <summary>
            /// Uses the same stage order as DefaultMessageSubscriber._constructor.
            /// </summary>
            public static CustomMessageSubscriber _constructor()
            {
                var subscriber = _preConstructor();
                subscriber._initialize();
                subscriber._TriggerOnInit();
                return subscriber;
            }

            public void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            /// <summary>
            /// Leaves both attributes undefined, so messageType and signals must be set before
            /// GetMessageType or message handling can succeed.
            /// </summary>
            public void _preInitialize()
            {
                base._preInitialize();
                _messageTypeFn = _undefinedFn_messageType;
                _signalsFn = _undefinedFn_signals;
            }

            public void _initialize()
            {
                base._initialize();
            }

            public static string _undefinedFn_messageType()
            {
                throw new Exception("ROS.Subscriber.CustomMessageSubscriber.messageType is undefined");
            }

            public static System.Collections.Generic.OrderedDictionary<string, Brick.Signal.SignalBase> _undefinedFn_signals()
            {
                throw new Exception("ROS.Subscriber.CustomMessageSubscriber.signals is undefined");
            }

            /// <summary>
            /// Uses the same once-only, children-first order as the base. The signals in the map
            /// are not initialized here; only rosVersion and the dynamic children are.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized)
                {
                    return;
                }
                _initialized = true;
                if (!(_rosVersion is null))
                {
                    _rosVersion._TriggerOnInit();
                }
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Adds the messageType and signals attributes to the base set.
            /// </summary>
            public class ModelAttributes : Subscriber.ModelAttributes
            {
                public Attribute messageType;
                public Attribute signals;
            }

            #endregion
        }

        // Below model definition takes care of instantiating implementation classes
        //  of abstract entities such as Subscriber and registering modifictions such as attributes
        #region ModelDefinition

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        /// <summary>
        /// Backing value that Topic returns while _topicFn is null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _topic;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<string> _topicFn;

        /// <summary>
        /// Backing value that RosVersion returns while _rosVersionFn is null; _TriggerOnInit
        /// initializes it directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ROSVersion _rosVersion;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<ROSVersion> _rosVersionFn;

        public static TypePath ModelPath = new TypePath(Path.Unsafe("ROS.Subscriber"), null);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Subscriber.ModelAttributes _ModelAttributes = new Subscriber.ModelAttributes();

        private static bool _isRegistered = false;
        /// <summary>
        /// Registers the abstract base model once, using the same re-entrancy guard as the
        /// subclasses.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Subscriber", "Subscriber", typeof(Subscriber), ModelPath, _initModel); }

        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        public static Subscriber Create()
        {
            return ModelType.CreateInstance() as Subscriber;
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
        /// Builds the base model with empty documentation, no Origin and no default instance,
        /// because the type is abstract. It declares topic as a string with no default, and
        /// rosVersion with a ROS2 default value.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            t.CompiledConstructor = typeof(Subscriber).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(Subscriber).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(Subscriber).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            t.CompiledInitializer = typeof(Subscriber).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

            var topicAttribute = new Attribute();
            topicAttribute.Name = Name.Unsafe("topic");
            topicAttribute.Type = _String.ModelType;
            _ModelAttributes.topic = topicAttribute;
            t.AddAttribute(topicAttribute);

            var rosVersionAttribute = new Attribute();
            rosVersionAttribute.Name = Name.Unsafe("rosVersion");
            rosVersionAttribute.Type = ROSVersion.ModelType;
            _ModelAttributes.rosVersion = rosVersionAttribute;
            // The model-level default is a ROS2 value built by ROS2._constructor. Instances get
            // their runtime default from _default_rosVersion during _initialize.
            rosVersionAttribute.Value = ROSVersion.ROS2.ModelType.CreateValue();
            rosVersionAttribute.Value.Name = Name.Unsafe("rosVersion");
            rosVersionAttribute.Value.Origin = ROSVersion.ROS2.ModelType.DefaultValue;
            rosVersionAttribute.Value.LinqCompiledInitializer = new Func<ROSVersion.ROS2>(ROSVersion.ROS2._constructor);
            t.AddAttribute(rosVersionAttribute);

            t.LoadState = LoadState.Loaded;
        }

        /// <summary>
        /// Uses the same lazy and circular-guarded evaluation as the subclass attributes.
        /// </summary>
        public string Topic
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
        /// Read by DefaultMessageSubscriber.SetMessageType, so changing it afterwards does not
        /// update the cached message type until SetSignal or OnInit runs again.
        /// </summary>
        public ROSVersion RosVersion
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
        /// The abstract base cannot be built; subclass construction calls only base._preInitialize
        /// and base._initialize.
        /// </summary>
        public static Subscriber _preConstructor()
        {
            throw new Exception("Can not instantiate abstract type");
        }

        public static Subscriber _constructor()
        {
            throw new Exception("Can not instantiate abstract type");
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public void _preInitialize()
        {
            // Both base attributes start as undefined throwers. Topic stays that way until it is
            // set, while _initialize replaces rosVersion.
            base._preInitialize();
            _topicFn = _undefinedFn_topic;
            _rosVersionFn = _undefinedFn_rosVersion;
        }

        public void _initialize()
        {
            // Only a still-undefined rosVersion gets the ROS2 default, so a version or function
            // assigned between pre-initialization and initialization is kept.
            if (_rosVersionIsUndefined)
            {
                _rosVersionFn = null;
                _rosVersion = _default_rosVersion(this, null);
            }
            base._initialize();
        }

        public static string _undefinedFn_topic()
        {
            throw new Exception("ROS.Subscriber.topic is undefined");
        }

        public static ROSVersion _undefinedFn_rosVersion()
        {
            throw new Exception("ROS.Subscriber.rosVersion is undefined");
        }

        /// <summary>
        /// Returns _val unchanged when it is given. With null, it builds a ROS2 object through
        /// pre-construction and initialization only; that object's OnInit runs later, when
        /// _TriggerOnInit reaches _rosVersion.
        /// </summary>
        public static ROSVersion.ROS2 _default_rosVersion(Subscriber _this, ROSVersion.ROS2 _val)
        {
            if (_val is null)
            {
                _val = ROSVersion.ROS2._preConstructor();
                _val._initialize();
            }
            return _val;
        }

        /// <summary>
        /// Runs once per instance, initializing rosVersion and then the dynamic children before
        /// OnInit.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            if (!(_rosVersion is null))
            {
                _rosVersion._TriggerOnInit();
            }
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }

        /// <summary>
        /// References the Attribute objects for topic and rosVersion, filled in _initModel; each
        /// subclass's version adds its own attributes.
        /// </summary>
        public class ModelAttributes
        {
            public Attribute topic;
            public Attribute rosVersion;
        }

        /// <summary>
        /// Contract for a subscriber with an explicit message type and signals keyed by message
        /// field name.
        /// </summary>
        public interface ICustomMessageSubscriber : ISubscriber
        {
            string MessageType { get; set; }

            System.Collections.Generic.OrderedDictionary<string, Brick.Signal.SignalBase> Signals { get; set; }
        }

        /// <summary>
        /// Contract for a subscriber that feeds whole messages into a single signal.
        /// </summary>
        public interface IDefaultMessageSubscriber : ISubscriber
        {
            Brick.Signal.SignalBase Signal { get; set; }
        }

        #endregion

    }

}
