/*
 * Object is the base for instances of models. It gives each instance a process-unique id, exposes
 * model metadata through static members mirrored by virtual instance accessors, and runs
 * initialization once per object. _TriggerOnInit sets the initialized flag, triggers any dynamic
 * children held directly as Objects, and then calls OnInit, so children finish first. Objects also
 * collect named metrics, raise an update event with the changed attribute, and log with a prefix
 * built from the model path and id. Several hooks here have empty bodies or only throw.
 */
using Brick.Generator;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using static System.Linq.Enumerable;
using Rock.Collections;
using System.Runtime.CompilerServices;
using Serilog;

namespace Brick
{
    /// <summary>
    /// Interface for Objects created from Models.
    /// <para></para>
    /// Model-Objects are the instances of a model; their attributes are read and written dynamically
    /// and attributes assigned as functions are evaluated on demand.
    /// </summary>
    public partial class Object : DynamicObject, IObject
    {
        /// <summary>
        /// Shared by every Object; Interlocked.Increment keeps ids unique across threads, and the
        /// first id is 1.
        /// </summary>
        private static long              _idCounter;
        public         ObjectId          __id { get; internal set; }
        /// <summary>
        /// Created on the first AddMetric call and keyed by metric name.
        /// </summary>
        private        OrderedDictionary<string, IMetric>? _metrics;
        protected      bool              _initialized;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _modelAttributes = null!;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes? _ModelAttributes = null;

        public class ModelAttributes
        {
        }

        // C# override-able statics (sort of) 
        public static Type             ModelType     => null!;
        public static TypePath         ModelPath     => null!;
        public static System.Type InitializerType => null!;

        /// <summary>
        /// Statics cannot be overridden, so subclasses override these accessors to let code holding
        /// an Object reach their model type and path.
        /// </summary>
        public virtual Type?             _ModelType => ModelType;
        public virtual TypePath?         _ModelPath => ModelPath;

        // ## Virtual method interface
        /// <summary>
        /// Deserialize from the given value.
        /// </summary>
        /// <param name="value"></param>
        public virtual void _RestoreFromValue(EntityValue value) {}
        public virtual void _initAllocate(EntityValue value) {}
        public virtual void OnInit() {}

        // <Serialized>

        /// <summary>
        /// Construct a dictionary containing any initialized attributes.
        /// </summary>
        public virtual object? ToDict() { return null; }
        // </Serialized>

        // ## Evaluation
        public static Object   _constructor() => new();

        /// <summary>
        /// Called by constructed graph nodes
        /// </summary>
        /// <typeparam name="T">Anything, it's just boilerplate</typeparam>
        /// <returns>Exception...</returns>
        /// <exception cref="CircularEvaluationException"></exception>
        public static T        _circularEvaluationSentinel<T>()
        {
            throw new CircularEvaluationException();
        }

        /// <summary>
        /// Called by constructed graph nodes
        /// </summary>
        /// <exception cref="Exception"></exception>
        public static T _defaultValueSentinel<T>()
        {
            throw new Exception("Default value sentinel should never be evaluated");
        }

        /// <summary>
        /// Assigns only an id; _preConstructor reaches this constructor by passing the OnlyAllocate
        /// token.
        /// </summary>
        public Object(_OnlyAllocate a)
        {
            __id = new ObjectId(Interlocked.Increment(ref _idCounter));
        }

        public void _preInitialize() {}

        public void _defaultAllocator() {}

        public void _initialize() {}

        public static Object _preConstructor() => new(OnlyAllocate);

        protected static T DirtyScalarTag<T>() where T : unmanaged
        {
            throw new Exception("DirtyScalarTag should never be evaluated");
        }

        public Object()
        {
            __id = new ObjectId(Interlocked.Increment(ref _idCounter));
        }


        public IEnumerable<IMetric> Metrics => _metrics?.Values ?? Enumerable.Empty<IMetric>();

        public void AddMetric(string name, TimeSpan span)
        {
            AddMetric(new TimeMetric(name, span));
        }
        public void AddMetric(IMetric metric)
        {
            if (_metrics == null)
                _metrics = new OrderedDictionary<string, IMetric>();
            // A metric with an existing name replaces the old one.
            _metrics[metric.Name] = metric;
        }

        public T? GetMetric<T>(string name) where T: IMetric
        {
            // A missing name returns default, also for a struct T such as TimeMetric.
            var metric = _metrics?.GetValueOrDefault(name, null);
            // If the stored metric has a different type, the cast throws InvalidCastException.
            return metric == null ? default : (T)metric;
        }

        public IMetric? GetMetric(string name)
        {
            return GetMetric<IMetric>(name);
        }

        public TimeMetric GetTimeMetric(string name)
        {
            // A missing name gives a default TimeMetric with a null name and a zero span.
            return GetMetric<TimeMetric>(name);
        }

        /// <summary>
        /// Writes one line per metric, each preceded by the indentation (level 0 by default); with
        /// no metrics the result is an empty string.
        /// </summary>
        public string MetricsReport(Indentation? indentation = null)
        {
            StringWriter sw = new StringWriter();
            foreach(var metric in Metrics)
            {
                sw.Write(indentation ?? new(0));
                sw.WriteLine(metric);
            }

            return sw.ToString();
        }

        public bool Initialized => _initialized;

        /// <summary>
        /// Runtime call to get an object ready for touching: ensure the OnInit hook is invoked on it and on its dynamic children.
        /// </summary>
        public virtual void _TriggerOnInit()
        {
            // The flag is set before the children and OnInit run, so a reentrant call, for example
            // through a child that links back, returns at once, and a throwing OnInit is not
            // retried.
            if (_initialized)
                return;
            _initialized = true;

            // Example: a parent P holding child C runs C.OnInit before P.OnInit.
            _TriggerDynamicChildrenOnInit();

            OnInit();
        }

        protected void _TriggerDynamicChildrenOnInit()
        {
            if (_dynamicMembers == null)
                return;
            
            foreach (var (name, value) in _dynamicMembers)
            {
                // Only values stored as Object are visited; DynamicEntry wrappers are not
                // evaluated here, and children held only in properties are not reached.
                if (value is Object subTypedObj)
                {
                    subTypedObj._TriggerOnInit();
                }
            }
        }
        
        private void _PyOnInit()
        {
            // Reached through LinqPyInitMethod, which is why that reflection lookup includes
            // NonPublic.
            Pythonnet.DispatchOnInit(this);
        }
        
        /// <summary>
        /// Cached MethodInfo handles, looked up once when the type is initialized.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly MethodInfo LinqInitMethod = typeof(Object).GetMethod("OnInit",
            BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly MethodInfo LinqTriggerInitMethod = typeof(Object).GetMethod("_TriggerOnInit",
            BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MethodInfo LinqPyInitMethod = typeof(Object).GetMethod("_PyOnInit",
            BindingFlags.Instance | BindingFlags.NonPublic)!;

        public delegate void UpdateEventHandler(Attribute updatedAttribute);

        public          event   UpdateEventHandler? OnUpdate;

        protected               void   _triggerUpdateEvent(Attribute attribute)
        {
            // Handlers run synchronously in subscription order.
            if (this.OnUpdate != null)
                this.OnUpdate(attribute);
        }

        #region Business Logic
        public static Object Create()
        {
            throw new Exception();
        }
        
        /// <summary>
        /// Token that selects the allocation-only constructor.
        /// </summary>
        public static readonly _OnlyAllocate OnlyAllocate = new _OnlyAllocate();

        public EntityValue?  _ModelValue { get; set; }

        /// <summary>
        /// Falls back to the static model path when no model value is attached, and is null if
        /// neither exists.
        /// </summary>
        public Path _ModelValuePath => _ModelValue?.Path ?? _ModelPath?.Path;

        public bool _IsDefault => _ModelValue.IsDefault;
        #endregion

        internal static void registerModel()
        {
            
        }

        public void _Throw(string message)
        {
            // Ties the error to this object's model value.
            throw new BrickException(_ModelValue, message);
        }

        /// <summary>
        /// Example: an object with id 7 gets a prefix ending in :7].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string LogPrefix => $"[{_ModelValuePath.Str}:{__id}]";

        /// <summary>
        /// Uses null-conditional access, so an object without a path still prints a colon and its
        /// id.
        /// </summary>
        public override string ToString() => $"{_ModelValuePath?.Str}:{__id}";

        public void lVerbose(string message)
        {
            Log.Verbose(LogPrefix + " " + message);
        }

        public void lDebug(string message)
        {
            Log.Debug(LogPrefix + " " + message);
        }

        public void lInfo(string message)
        {
            Log.Information(LogPrefix + " " + message);
        }

        public void lWarn(string message)
        {
            Log.Warning(LogPrefix + " " + message);
        }

        public void lError(string message)
        {
            Log.Error(LogPrefix + " " + message);
        }
    }
}
