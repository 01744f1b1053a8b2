/*
 * Declares the abstract model type for a double-valued signal input, whose origin is the generic
 * Input over the real-number model type. Registration works as in the concrete outputs, but
 * _initModel fills only the doc, origin and four reflected method slots. It leaves the default
 * value unset, and both static construction methods throw. Instances have to come from subclasses;
 * this class passes allocation, pre-initialization and initialization through to Input<double> and
 * runs the shared init cascade.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;


namespace Brick.Signal
{
    /**
        Sets the (signed) speed Units are m/s for linear actuators, and rad/s for rotational motors.
    **/
    public abstract partial class VelocityInput : Input<double>, IVelocityInput
    {

        /// <summary>
        /// Declares no attributes; it hides the base nested type so _ModelAttributes is typed for
        /// this class.
        /// </summary>
        new public class ModelAttributes : _Input.ModelAttributes
        {
        }

        #region ModelInfo

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static private Type _modelType;

        /// <summary>
        /// A public constructor on an abstract class can be reached only from derived constructors;
        /// this one passes the allocation-only marker on.
        /// </summary>
        public VelocityInput(Object._OnlyAllocate t)
            : base(t)
        {

        }

        public VelocityInput()
            : base()
        {
        }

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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        override public Type _ModelType => ModelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        override public TypePath _ModelPath => ModelPath;

        /// <summary>
        /// The as cast yields null unless CreateInstance returns a VelocityInput, which can only be
        /// a derived type.
        /// </summary>
        public static VelocityInput Create()
        {
            return ModelType.CreateInstance() as VelocityInput;
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.VelocityInput"));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static public VelocityInput.ModelAttributes _ModelAttributes = new VelocityInput.ModelAttributes();

        static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("VelocityInput", "VelocityInput", typeof(VelocityInput), ModelPath, _initModel); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                // Only an Uninitialized type is initialized; a type that is Loading or Loaded is
                // returned as it stands.
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);

                return _modelType;
            }

        }

        static private void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;

            t.Doc = "Sets the (signed) speed Units are m/s for linear actuators, and rad/s for rotational motors.";
            // Origin uses _Real's model type, matching the double type argument of the Input base.
            t.Origin = (EntityType)_Input.ModelType.GetGenericInstance(_Real.ModelType);
            // The constructor slots point at the throwing methods below, so any path that invokes
            // them fails with the abstract-type message.
            t.CompiledConstructor = typeof(VelocityInput).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(VelocityInput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(VelocityInput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(VelocityInput).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Unlike the concrete types, no DefaultValue constructor or initializer is set before
            // the type is marked Loaded.
            t.LoadState = LoadState.Loaded;
        }

        #endregion //ModelInfo

        #region Instantiation

        /// <summary>
        /// Throws on every call, so this type cannot be pre-constructed directly.
        /// </summary>
        public static VelocityInput _preConstructor()
        {
            throw new Exception("Can not instantiate abstract type");
        }

        public static VelocityInput _constructor()
        {
            throw new Exception("Can not instantiate abstract type");
        }

        #endregion //Instantiation

        #region Initialization

        new public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        new public void _preInitialize()
        {
            base._preInitialize();
        }      

        new public void _initialize()
        {
            base._initialize();
        }

        #endregion //Initialization

        /// <summary>
        /// Same one-time guard as the outputs; with no attributes, only dynamic children are
        /// initialized before OnInit.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;

            _initialized = true;

            base._TriggerDynamicChildrenOnInit();

            OnInit();
        }
    }

    public interface IVelocityInput : IInput<double>
    {

    }
}
