/*
 * Holds arbitrary items and, once initialised, exposes the ones whose values are signals through a
 * name-keyed dictionary, so custom messages can look them up by field name. The rest registers the
 * class with the Brick type system: ModelType registers lazily and fills in the type description
 * once, and instances come from Create or _constructor. _constructor allocates with the default
 * model value, runs pre-initialise and initialise, then triggers OnInit. OnInit is where Signals
 * gets filled, so the property is null before that.
 */
using System;
using Brick.Math;
using Brick.Scene;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Diagnostics;
using Type = Brick.Type;
using Object = Brick.Object;

namespace Brick.ROS
{
    /// <summary>
    /// Utility component to hold signals when building custom messages
    /// </summary>
    public partial class SignalHolder : Object, ISignalHolder
    {

        /// <summary>
        /// Null until OnInit runs, and replaced with a new dictionary each time OnInit runs.
        /// </summary>
        public Dictionary<string, Brick.Signal.SignalBase> Signals { get; private set; }

        public override void OnInit()
        {
            Signals = new Dictionary<string, Brick.Signal.SignalBase> ();
            foreach (var item in _Items)
            {
                // Items whose values are not signals are skipped. The item key becomes the
                // dictionary key, and Dictionary.Add throws if a key appears twice.
                if (item.Value is Brick.Signal.SignalBase signal)
                {
                    Signals.Add (item.Key, signal);
                }
            }
        }

        public SignalHolder(_OnlyAllocate _) : base(_)
        {
        }
        public SignalHolder() : base()
        {
        }


        /// <summary>
        /// Hides the base indexer with a plain pass-through to it.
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
        /// <summary>
        /// Path under which the type is registered and which _ModelPath reports.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("ROS.SignalHolder"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SignalHolder.ModelAttributes _ModelAttributes = new SignalHolder.ModelAttributes();

        public static SignalHolder Create()
        {
            return ModelType.CreateInstance() as SignalHolder;
        }


        private static bool _isRegistered = false;
        /// <summary>
        /// The flag limits registration to one run. _initModel is handed to RegisterCompiledType
        /// along with the path.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SignalHolder", "SignalHolder", typeof(SignalHolder), ModelPath, _initModel); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        /// <summary>
        /// Type-object for SignalHolder, which describes the components and structure
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get 
            {
                // Registration must come first; _initModel runs only while the type is still in
                // the Uninitialized state, so it is not repeated once Loaded.
                registerModel();
                if(_modelType.LoadState == LoadState.Uninitialized) {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }
        public class ModelAttributes
        {

        }
        /// <summary>
        /// Marks the type Loading while it is filled in and Loaded at the end, which stops
        /// ModelType from running this again.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "Utility component to hold signals when building custom messages";
            // The constructor and initialiser hooks are found by reflection on their method names.
            // Renaming _constructor, _preConstructor, _preInitialize or _initialize makes these
            // lookups return null.
            t.CompiledConstructor = typeof(SignalHolder).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(SignalHolder).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(SignalHolder).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            t.CompiledInitializer = typeof(SignalHolder).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            // The default value is produced by calling _constructor, both as a delegate and as a
            // compiled expression.
            t.DefaultValue.ValFn = new Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor, Array.Empty<Expression>() );
            t.LoadState = LoadState.Loaded;
        }
        public static SignalHolder _preConstructor()
        {
// Allocates without running normal construction and attaches the type's default model value before
// pre-initialising.
SignalHolder _ = new SignalHolder (Object.OnlyAllocate)
{
_ModelValue = (EntityValue)ModelType.DefaultValue}
;
            _._preInitialize();
            return _;
        }
        public static SignalHolder _constructor()
        {
            // The order matters: allocation and pre-initialise, then initialise, then OnInit, so
            // OnInit sees a fully initialised object.
            SignalHolder _ = _preConstructor();
            _._initialize();
            _._TriggerOnInit();
            return _;

        }
        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        public void _preInitialize()
        {
            base._preInitialize();
        }
        public void _initialize()
        {
            base._initialize();
        }

        public override void _TriggerOnInit()
        {
            // The _initialized flag limits OnInit to one run per instance through this path.
            // Dynamic children get their OnInit before this object's own.
            if(_initialized) {
                return;
            }
            _initialized = true;
            _TriggerDynamicChildrenOnInit();
            this.OnInit();
        }
    }

}
