/*
 * Exposes a stored simulation time as a double output signal. The class registers as a compiled
 * model type whose origin is the generic Output model instantiated with Real, and it has one time
 * attribute whose default is 0. The Time property follows the stored-value-or-binding scheme, and
 * GetData only reads it, so whatever assigns or binds Time determines the signal.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Serilog;
using Brick;
using Name = Brick.Name;
using Brick.Math;
using Brick.Scene;
using Brick.Physics;

namespace Brick.Signal
{
    ///<summary>
    /// Simulation time output signal
    ///</summary>
    public partial class TimeOutput : Output<double>, ITimeOutput
    {
        #region _ModelRegistration

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.TimeOutput"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        public class ModelAttributes : _Output.ModelAttributes
        {
            public Attribute time;
        }
        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("TimeOutput", "TimeOutput", typeof(TimeOutput), ModelPath, _initModel); }

        #endregion _ModelRegistration

        #region _ModelType

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static private Type _modelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                // Registration must populate _modelType before LoadState is read; _initModel runs
                // only while the type is Uninitialized.
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "Simulation time output signal";
            // Origin is the generic Output model specialized with Real, matching the C# base
            // Output<double>.
            t.Origin = (EntityType)(_Output.ModelType.GetGenericInstance(new Type[] { _Real.ModelType }));
            t.CompiledConstructor = (typeof(TimeOutput)).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreConstructor = (typeof(TimeOutput)).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreInitializer = (typeof(TimeOutput)).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            t.CompiledInitializer = (typeof(TimeOutput)).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            // Unlike attributes without defaults, time carries a Real value set to 0 and named
            // after the attribute, which serves as its model-side default.
            var t__time = new Brick.Attribute() {
                Name = Brick.Name.Unsafe("time"),
                Type = _Real.ModelType,
                Value = _Real.ModelType.CreateValue()
            };
            t__time.Value.Val = 0;
            t__time.Value.Name = Brick.Name.Unsafe("time");
            _ModelAttributes.time = t__time;
            t.AddAttribute(t__time);
            t.LoadState = LoadState.Loaded;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        public static TimeOutput Create()
        {
            return ModelType.CreateInstance() as TimeOutput;
        }

        #endregion _ModelType

        #region time
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _time;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<double> _timeFn;
        /// <summary>
        /// With _timeFn set, each read runs it and stores the result in _time, with the sentinel
        /// standing in during the call so a binding that reads Time again raises
        /// CircularEvaluationException; a set clears any binding and raises an update event for the
        /// time attribute.
        /// </summary>
        public double Time
        { 
            get
            {
                if (_timeFn == null)
                    return _time;
                var fn = _timeFn;
                _timeFn = Object._circularEvaluationSentinel<double>;
                try
                {
                    _time = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_timeModel, e.Value == null ? null : e);
                }
                finally
                {
                    _timeFn = fn;
                }
                return _time;
            }
             set
             {
                 _timeFn = null;
                 _time = value;
                 _triggerUpdateEvent(_ModelAttributes?.time);
             }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Value _timeModel
        {
            get
            {
                return base._ModelValue?.LocateElement(Brick.Name.Unsafe("time"));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _timeIsDefault
        {
            get
            {
                return _timeModel == null || _timeModel.IsDefault;
            }
        }

        /// <summary>
        /// Stays false after _preInitialize, which leaves _timeFn null instead of binding the
        /// throwing placeholder; it turns true only if that placeholder is assigned to _timeFn.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _timeIsUndefined => this._timeFn == new System.Func<double>(_undefinedFn_time);
        #endregion time
        #region Construction

        public TimeOutput(_OnlyAllocate t) : base(t) {}
        public TimeOutput() {}
        
        public static TimeOutput _preConstructor()
        {
            var o = new TimeOutput(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            o._preInitialize();
            return o;
        }

        /// <summary>
        /// Creation order: allocate with the default model value, _preInitialize, _initialize, then
        /// _TriggerOnInit.
        /// </summary>
        public static TimeOutput _constructor()
        {
            var o = _preConstructor();
            o._initialize();
            o._TriggerOnInit();
            return o;
        }

        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }
        
        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        /// <summary>
        /// Starts Time at 0 with no binding, so GetData returns 0 on a fresh instance instead of
        /// throwing.
        /// </summary>
        public void _preInitialize()
        {
            base._preInitialize();
            _time = 0;
            _timeFn = null;
        }

        public void _initialize()
        {
            base._initialize();
        }

        public static double _undefinedFn_time()
        {
            throw new System.Exception("Signal.TimeOutput.time is undefined");
        }

        /// <summary>
        /// No attribute refers to another object, so only dynamic children and OnInit run, once per
        /// instance because of _initialized.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;
            _initialized = true;
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
        #endregion Construction

        /// <summary>
        /// Evaluates the binding if one is set; for example, after Time = 2.5 this returns 2.5.
        /// </summary>
        public override double GetData()
        {
            return Time;
        }
    }
}
