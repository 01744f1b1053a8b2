/*
 * Lets ROS messages drive the simulation. Receive is handed each incoming JSON message, matches
 * its topic against three configured topics, and raises the matching event with the message's data
 * field decoded as a bool or double. Publish sends a Bool on the ready topic through a client the
 * caller supplies. The four topic names are model attributes that follow the Brick lazy-value
 * scheme: each has a backing field plus an optional function that, when set, computes the value on
 * every read. _preInitialize installs functions that throw, so reading a topic that was never
 * assigned fails, and Receive logs that failure instead of passing it on.
 */
using System;
using Brick.ROS;
using System.Diagnostics;
using Brick.Signal;
using Newtonsoft.Json.Linq;
using Brick.ROS.Messages.std_msgs;
using Serilog;
using System.Linq.Expressions;
using System.Reflection;
using Type = Brick.Type;
using Object = Brick.Object;
using Attribute = Brick.Attribute;

namespace Brick.ROS
{
    /// <summary>
    /// Allows controlling the simulation using ROS messages.
    /// </summary>
    public partial class SimulationController : Object, ISimulationController
    {

        /// <summary>
        /// Event payload carrying one decoded value: a bool for stepping and reload, a double for
        /// quit.
        /// </summary>
        public class GenericMessageArgs<T> : EventArgs {
            public T data;
            public GenericMessageArgs(T data) {
                this.data = data;
            }
        }
        
        /// <summary>
        /// These events are raised synchronously from Receive. With no subscribers, the message is
        /// decoded and then dropped.
        /// </summary>
        public event EventHandler<GenericMessageArgs<bool>> EnableSteppingMessageReceived;
        public event EventHandler<GenericMessageArgs<double>> QuitApplicationMessageReceived;
        public event EventHandler<GenericMessageArgs<bool>> ReloadApplicationMessageReceived;

        /// <summary>
        /// Topics are compared in a fixed order and only the first match is handled; a message on
        /// any other topic is ignored. Any exception is caught and logged with Serilog, so the
        /// caller never sees it. That covers a missing msg field, a failed conversion, an undefined
        /// topic or a throwing subscriber.
        /// </summary>
        public void Receive(object sender, Client.MessageEventArgs args) {
            var json = args.Data;
            try {
                // Each comparison reads the topic property again, which can re-run its value
                // function. The cast gives null when the message has no topic field, and that
                // matches only a topic whose value is also null.
                if ((string)json["topic"] == EnableSteppingTopic) {
                    HandleEnableSteppingMessage(json["msg"]["data"]);
                }
                else if ((string)json["topic"] == QuitApplicationTopic) {
                    HandleQuitApplicationMessage(json["msg"]["data"]);
                }
                else if ((string)json["topic"] == ReloadApplicationTopic) {
                    HandleReloadApplicationMessage(json["msg"]["data"]);
                }
            } catch (Exception e) {
                Log.Error(e, $"{this}: Error when handling message.");
            }
        }

        /// <summary>
        /// The value travels as a std_msgs Bool wrapper. SimulationReadyTopic must be defined or
        /// reading it throws, and nothing here catches that.
        /// </summary>
        public void Publish(Client rosClient, bool value) {
            Bool b = new Bool(value);
            rosClient.Publish(SimulationReadyTopic, b);
        }

        void HandleEnableSteppingMessage(JToken msg) {
            // ToObject<bool> throws on data that cannot be converted; Receive catches and logs it.
            bool b = msg.ToObject<bool>();
            EnableSteppingMessageReceived?.Invoke(this, new GenericMessageArgs<bool>(b));
        }

        void HandleQuitApplicationMessage(JToken msg) {
            // The quit payload is read as a double, so data 0 arrives as 0.0. What the number
            // means is up to subscribers.
            double d = msg.ToObject<double>();
            QuitApplicationMessageReceived?.Invoke(this, new GenericMessageArgs<double>(d));
        }

        void HandleReloadApplicationMessage(JToken msg) {
            bool b = msg.ToObject<bool>();
            ReloadApplicationMessageReceived?.Invoke(this, new GenericMessageArgs<bool>(b));
        }

        public SimulationController(_OnlyAllocate _) : base(_)
        {
        }
        public SimulationController() : base()
        {
        }


        /// <summary>
        /// Pass-through that hides the base indexer.
        /// </summary>
        public new object this [string name]
        {
            get 
            {
    return base[name];}
            set 
            {
    base[name] = value;}
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Brick.Type _ModelType
        {
            get 
            {
    return ModelType;}
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath
        {
            get 
            {
    return ModelPath;}
        }
        public static TypePath ModelPath = new TypePath(Path.Unsafe("ROS.SimulationController"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimulationController.ModelAttributes _ModelAttributes = new SimulationController.ModelAttributes();

        public static SimulationController Create()
        {
            return ModelType.CreateInstance() as SimulationController;
        }


        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SimulationController", "SimulationController", typeof(SimulationController), ModelPath, _initModel); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;
        /// <summary>
        /// Backing field holding the last assigned or computed topic value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _enableSteppingTopic;

        /// <summary>
        /// When non-null, the getter calls this to compute the value. Null means the backing field
        /// is final.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<string> _enableSteppingTopicFn;

        /// <summary>
        /// Topic to listen for Bool messages to enable or disable stepping
        /// </summary>
        public string EnableSteppingTopic
        {
            // While fn runs, the slot holds a sentinel, so a re-entrant read of this property gets
            // the sentinel instead of calling fn again. The result is cached in the field, but fn
            // is put back in finally, so the next read computes it afresh. A circular failure is
            // rethrown tied to this attribute's model value, keeping the original as inner only
            // when it carries a Value.
            get 
            {
                if(_enableSteppingTopicFn == null) {
                    return _enableSteppingTopic;
                }
                var fn = _enableSteppingTopicFn;
                _enableSteppingTopicFn = Object._circularEvaluationSentinel<string>;
                try {
                    _enableSteppingTopic = fn();
                } catch(CircularEvaluationException ex) {
                    var inner = ex.Value != null ? ex : null;
                    throw new CircularEvaluationException(_enableSteppingTopicModel, inner);
                } finally {
                    _enableSteppingTopicFn = fn;
                }
                return _enableSteppingTopic;
            }
            // Assigning fixes the value by dropping the function, then raises an update event with
            // the attribute descriptor. That descriptor stays null until _initModel has filled it
            // in.
            set 
            {
_enableSteppingTopicFn = null;
_enableSteppingTopic = value;
_triggerUpdateEvent(_ModelAttributes?.enableSteppingTopic);}
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _enableSteppingTopicModel
        {
            // Looks up the model element by the same name the attribute is registered under in
            // _initModel. Returns null when there is no model value.
            get 
            {
    return _ModelValue?.LocateElement(Name.Unsafe("enableSteppingTopic"));}
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _enableSteppingTopicIsDefault
        {
            // Counts as default when there is no model element at all.
            get 
            { return _enableSteppingTopicModel == null || _enableSteppingTopicModel.IsDefault;} 
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _enableSteppingTopicIsUndefined
        {
            // True only while the throwing placeholder from _preInitialize is still installed. An
            // assignment, or installing another function, makes it false.
            get 
            {
    return this._enableSteppingTopicFn == _undefinedFn_enableSteppingTopic;}
            
        }
        /// <summary>
        /// Placeholder value function: reading the property before anything is assigned throws
        /// this.
        /// </summary>
        public static string _undefinedFn_enableSteppingTopic()
        {
            throw new Exception ("ROS.SimulationController.enableSteppingTopic is undefined");
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _quitApplicationTopic;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<string> _quitApplicationTopicFn;

        /// <summary>
        /// Topic to listen for messages to quit application (exit application)
        /// </summary>
        public string QuitApplicationTopic
        {
            // Same lazy evaluation as EnableSteppingTopic: a sentinel guards the evaluation, the
            // result is cached, and the function is restored afterwards.
            get 
            {
                if(_quitApplicationTopicFn == null) {
                    return _quitApplicationTopic;
                }
                var fn = _quitApplicationTopicFn;
                _quitApplicationTopicFn = Object._circularEvaluationSentinel<string>;
                try {
                    _quitApplicationTopic = fn();
                } catch(CircularEvaluationException ex) {
                    var inner = ex.Value != null ? ex : null;
                    throw new CircularEvaluationException(_quitApplicationTopicModel, inner);
                } finally {
                    _quitApplicationTopicFn = fn;
                }
                return _quitApplicationTopic;
            }
            // Fixes the value and notifies listeners with the quitApplicationTopic descriptor.
            set 
            {
_quitApplicationTopicFn = null;
_quitApplicationTopic = value;
_triggerUpdateEvent(_ModelAttributes?.quitApplicationTopic);}
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _quitApplicationTopicModel
        {
            get 
            {
    return _ModelValue?.LocateElement(Name.Unsafe("quitApplicationTopic"));}
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _quitApplicationTopicIsDefault
        {
            get 
            { return _quitApplicationTopicModel == null || _quitApplicationTopicModel.IsDefault;} 
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _quitApplicationTopicIsUndefined
        {
            // Compares delegates, so this stays true until a value or a different function
            // replaces the placeholder.
            get 
            {
    return this._quitApplicationTopicFn == _undefinedFn_quitApplicationTopic;}
            
        }
        public static string _undefinedFn_quitApplicationTopic()
        {
            throw new Exception ("ROS.SimulationController.quitApplicationTopic is undefined");
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _reloadApplicationTopic;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<string> _reloadApplicationTopicFn;

        /// <summary>
        /// Topic to listen for Bool messagess to indicate that a applicaiton (model) should be reloaded.
        /// </summary>
        public string ReloadApplicationTopic
        {
            // Same sentinel, cache and restore sequence as the other topic getters.
            get 
            {
                if(_reloadApplicationTopicFn == null) {
                    return _reloadApplicationTopic;
                }
                var fn = _reloadApplicationTopicFn;
                _reloadApplicationTopicFn = Object._circularEvaluationSentinel<string>;
                try {
                    _reloadApplicationTopic = fn();
                } catch(CircularEvaluationException ex) {
                    var inner = ex.Value != null ? ex : null;
                    throw new CircularEvaluationException(_reloadApplicationTopicModel, inner);
                } finally {
                    _reloadApplicationTopicFn = fn;
                }
                return _reloadApplicationTopic;
            }
            // Dropping the function makes the assigned reload topic permanent until the next
            // assignment.
            set 
            {
_reloadApplicationTopicFn = null;
_reloadApplicationTopic = value;
_triggerUpdateEvent(_ModelAttributes?.reloadApplicationTopic);}
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _reloadApplicationTopicModel
        {
            get 
            {
    return _ModelValue?.LocateElement(Name.Unsafe("reloadApplicationTopic"));}
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _reloadApplicationTopicIsDefault
        {
            get 
            { return _reloadApplicationTopicModel == null || _reloadApplicationTopicModel.IsDefault;} 
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _reloadApplicationTopicIsUndefined
        {
            get 
            {
    return this._reloadApplicationTopicFn == _undefinedFn_reloadApplicationTopic;}
            
        }
        public static string _undefinedFn_reloadApplicationTopic()
        {
            throw new Exception ("ROS.SimulationController.reloadApplicationTopic is undefined");
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _simulationReadyTopic;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<string> _simulationReadyTopicFn;

        /// <summary>
        /// Topic that Brick will publish ready messages to, which are std_msgs/Bool messages, which can be used to synchronize the applicaiton (for example a Unity application) and Brick.
        /// </summary>
        public string SimulationReadyTopic
        {
            // Publish reads this on every call, so a function installed here is re-evaluated for
            // each ready message.
            get 
            {
                if(_simulationReadyTopicFn == null) {
                    return _simulationReadyTopic;
                }
                var fn = _simulationReadyTopicFn;
                _simulationReadyTopicFn = Object._circularEvaluationSentinel<string>;
                try {
                    _simulationReadyTopic = fn();
                } catch(CircularEvaluationException ex) {
                    var inner = ex.Value != null ? ex : null;
                    throw new CircularEvaluationException(_simulationReadyTopicModel, inner);
                } finally {
                    _simulationReadyTopicFn = fn;
                }
                return _simulationReadyTopic;
            }
            // Fixes the ready topic and raises the update event for simulationReadyTopic.
            set 
            {
_simulationReadyTopicFn = null;
_simulationReadyTopic = value;
_triggerUpdateEvent(_ModelAttributes?.simulationReadyTopic);}
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _simulationReadyTopicModel
        {
            get 
            {
    return _ModelValue?.LocateElement(Name.Unsafe("simulationReadyTopic"));}
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _simulationReadyTopicIsDefault
        {
            get 
            { return _simulationReadyTopicModel == null || _simulationReadyTopicModel.IsDefault;} 
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _simulationReadyTopicIsUndefined
        {
            // True until something replaces the placeholder, which means Publish would throw.
            get 
            {
    return this._simulationReadyTopicFn == _undefinedFn_simulationReadyTopic;}
            
        }
        public static string _undefinedFn_simulationReadyTopic()
        {
            throw new Exception ("ROS.SimulationController.simulationReadyTopic is undefined");
        }
        /// <summary>
        /// Descriptor slots shared by all instances. They are null until _initModel creates them,
        /// and the setters pass them to their update events.
        /// </summary>
        public class ModelAttributes
        {
            public Attribute enableSteppingTopic;
            public Attribute quitApplicationTopic;
            public Attribute reloadApplicationTopic;
            public Attribute simulationReadyTopic;
        }

        /// <summary>
        /// Type-object for SimulationController, which describes the components and structure
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get 
            {
                // Registration happens first. Once _initModel has set the state to Loaded, later
                // reads go straight to the cached type.
                registerModel();
                if(_modelType.LoadState == LoadState.Uninitialized) {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }
        /// <summary>
        /// Registers the four topic attributes as strings. Each name must equal the one used by the
        /// matching Model property's LocateElement call, or that lookup finds nothing.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "Allows controlling the simulation using ROS messages.";
            // Hooks are resolved by method name through reflection, so these names must stay in
            // step with the methods below.
            t.CompiledConstructor = typeof(SimulationController).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(SimulationController).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(SimulationController).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            t.CompiledInitializer = typeof(SimulationController).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            // Default values are made by _constructor, whose _preConstructor step attaches this
            // same DefaultValue to the new object.
            t.DefaultValue.ValFn = new Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor, Array.Empty<Expression>() );
            // Each descriptor is stored in _ModelAttributes before being added to the type, so the
            // setters can reference it.
            _ModelAttributes.enableSteppingTopic = new Attribute
                {
                    Name = Name.Unsafe ("enableSteppingTopic"),
                    Type = _String.ModelType
                }
                ;
            t.AddAttribute(_ModelAttributes.enableSteppingTopic);
            _ModelAttributes.quitApplicationTopic = new Attribute
                {
                    Name = Name.Unsafe ("quitApplicationTopic"),
                    Type = _String.ModelType
                }
                ;
            t.AddAttribute(_ModelAttributes.quitApplicationTopic);
            _ModelAttributes.reloadApplicationTopic = new Attribute
                {
                    Name = Name.Unsafe ("reloadApplicationTopic"),
                    Type = _String.ModelType
                }
                ;
            t.AddAttribute(_ModelAttributes.reloadApplicationTopic);
            _ModelAttributes.simulationReadyTopic = new Attribute
                {
                    Name = Name.Unsafe ("simulationReadyTopic"),
                    Type = _String.ModelType
                }
                ;
            t.AddAttribute(_ModelAttributes.simulationReadyTopic);
            t.LoadState = LoadState.Loaded;
        }
        public static SimulationController _preConstructor()
        {
// Allocates only, then attaches the type's default model value so the Model properties can locate
// their elements.
SimulationController _ = new SimulationController (Object.OnlyAllocate)
{
_ModelValue = (EntityValue)ModelType.DefaultValue}
;
            _._preInitialize();
            return _;
        }
        public static SimulationController _constructor()
        {
            // The steps run in order: allocate and pre-initialise, then initialise, then OnInit.
            SimulationController _ = _preConstructor();
            _._initialize();
            _._TriggerOnInit();
            return _;

        }
        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        /// <summary>
        /// Runs after the base step and installs the throwing placeholders, so every topic starts
        /// undefined until something assigns it.
        /// </summary>
        public void _preInitialize()
        {
            base._preInitialize();
            _enableSteppingTopicFn = _undefinedFn_enableSteppingTopic;
            _quitApplicationTopicFn = _undefinedFn_quitApplicationTopic;
            _reloadApplicationTopicFn = _undefinedFn_reloadApplicationTopic;
            _simulationReadyTopicFn = _undefinedFn_simulationReadyTopic;
        }
        public void _initialize()
        {
            base._initialize();
        }

        public override void _TriggerOnInit()
        {
            // Guards against a second OnInit; dynamic children get theirs first.
            if(_initialized) {
                return;
            }
            _initialized = true;
            _TriggerDynamicChildrenOnInit();
            this.OnInit();
        }
    }

}
