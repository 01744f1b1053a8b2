/*
 * Exposes a lock interaction's position as a writable double signal. SetData writes Lock.Position
 * and GetData reads it back, so the signal keeps no value of its own. The lock comes from a lazily
 * evaluated attribute: either an object stored directly or a function that is called again on
 * every read. ModelType registers the class with the module once and builds its model description
 * on first use. The static constructors then allocate an instance against that model's default
 * value, mark the lock undefined, initialize it and fire the init hooks, in that order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using LockInteraction1D = Brick.Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D;

namespace Brick.Signal
{
    public partial class LockPositionInput : Input<double>, ILockPositionInput, IInput<double>, ISignal<double>, ISignalBase, IObject
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public LockInteraction1D _lock;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<LockInteraction1D> _lockFn;

        public override void SetData(double data)
        {
            // Throws if no lock was ever assigned, because _preInitialize leaves _lockFn on the
            // undefined placeholder.
            Lock.Position = data;
        }

        public override double GetData()
        {
            return Lock.Position;
        }

        public LockPositionInput(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate) { }

        public LockPositionInput() { }

        /// <summary>
        /// Named attribute access is passed through to the base indexer unchanged.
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

        public static LockPositionInput Create()
        {
            return ModelType.CreateInstance() as LockPositionInput;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                // _isRegistered limits registration to one run per process, and the model is only
                // initialized while the type is still Uninitialized, so later reads are cheap.
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        private static void _initModel(EntityType type)
        {
            type.lDebug("Register compiled model");
            // Setting Loading before the attributes are added means a nested read of ModelType no
            // longer sees Uninitialized and does not start a second initialization.
            type.LoadState = LoadState.Loading;
            type.Doc = "Sets the (signed) input position of a lock (angle if rotational lock) Units are meters for linear actuators, and degrees for rotational.";
            type.Origin = (EntityType)_Input.ModelType.GetGenericInstance(new Type[] { _Real.ModelType });
            // Reflection finds these four hooks by name, so renaming _constructor,
            // _preConstructor, _preInitialize or _initialize leaves null here.
            type.CompiledConstructor = typeof(LockPositionInput).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            type.CompiledPreConstructor = typeof(LockPositionInput).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            type.CompiledPreInitializer = typeof(LockPositionInput).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            type.CompiledInitializer = typeof(LockPositionInput).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // The default value builds new instances through _constructor, both directly and
            // through a LINQ call expression on the same method.
            type.DefaultValue.ValFn = _constructor;
            type.DefaultValue.Scope = type.Scope;
            type.DefaultValue.Origin = type.Origin.DefaultValue;
            type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);

            // Declares the lock attribute with the lock interaction's model type and no default
            // value, and keeps it in _ModelAttributes so the Lock setter can report changes
            // against it.
            var lockAttribute = new Attribute();
            lockAttribute.Name = Brick.Name.Unsafe("lock");
            lockAttribute.Type = LockInteraction1D.ModelType;
            _ModelAttributes._lock = lockAttribute;
            type.AddAttribute(lockAttribute);

            type.LoadState = LoadState.Loaded;
        }

        public LockInteraction1D Lock
        {
            get
            {
                // A null function means the lock was assigned directly, so the stored field is
                // returned.
                if (_lockFn == null)
                {
                    return _lock;
                }
                var fn = _lockFn;
                // While fn runs, a read of Lock from inside fn reaches the sentinel instead of
                // recursing into fn. The finally puts fn back, so the next read calls it again
                // rather than reusing _lock.
                _lockFn = Object._circularEvaluationSentinel<LockInteraction1D>;
                try
                {
                    _lock = fn();
                }
                catch (CircularEvaluationException e)
                {
                    // Rethrows against this attribute's model value so the cycle names the lock
                    // element; the caught exception is kept as inner only when it carries a value.
                    var inner = e.Value is null ? null : e;
                    throw new CircularEvaluationException(_lockModel, inner);
                }
                finally
                {
                    _lockFn = fn;
                }
                return _lock;
            }
            set
            {
                // Clearing the function first lets the assigned object replace any bound function
                // or the undefined placeholder; the update event then fires for the lock
                // attribute.
                _lockFn = null;
                _lock = value;
                base._triggerUpdateEvent(_ModelAttributes?._lock);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _lockModel
        {
            // Finds the lock element of this instance's model value; null when no model value is
            // attached.
            get { return base._ModelValue?.LocateElement(Brick.Name.Unsafe("lock")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _lockIsDefault
        {
            get { return _lockModel is null || _lockModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _lockIsUndefined
        {
            // Delegate equality holds only while _lockFn is still the placeholder installed by
            // _preInitialize.
            get { return _lockFn == new Func<LockInteraction1D>(_undefinedFn_lock); }
        }

        public static LockPositionInput _preConstructor()
        {
            // Allocates without normal construction and binds the instance to the type's default
            // model value before _preInitialize runs.
            var instance = new LockPositionInput(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        public static LockPositionInput _constructor()
        {
            var instance = _preConstructor();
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
            base._preInitialize();
            _lockFn = _undefinedFn_lock;
        }

        public void _initialize()
        {
            base._initialize();
        }

        public static LockInteraction1D _undefinedFn_lock()
        {
            throw new Exception("Signal.LockPositionInput.lock is undefined");
        }

        public override void _TriggerOnInit()
        {
            // The _initialized flag makes this body run once per instance, even when it is reached
            // again through child objects.
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            // Only a lock already stored in the field is initialized here; a lock supplied by
            // _lockFn is not evaluated for this.
            if (!(_lock is null))
            {
                _lock._TriggerOnInit();
            }
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.LockPositionInput"), null);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

        private static bool _isRegistered = false;
        /// <summary>
        /// Registers under ModelPath and hands over _initModel as the type's initializer; new hides
        /// the base class's registration method.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("LockPositionInput", "LockPositionInput", typeof(LockPositionInput), ModelPath, _initModel); }

        public class ModelAttributes : _Input.ModelAttributes
        {
            public Attribute _lock;

            public ModelAttributes() { }
        }
    }
}
