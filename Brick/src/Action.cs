/*
 * Defines an invocable side-effect object and two nested specializations: one counts its
 * invocations and one writes a value into another entity's attribute. Each class registers an
 * EntityType in the module's "Action" namespace the first time its static ModelType is read.
 * _initModel then fills in that type's documentation, constructors found by reflection, default
 * value and attributes. Instances are built in two phases: _preConstructor allocates, binds the
 * type's DefaultValue and resets fields, and _constructor then runs _initialize and fires OnInit
 * once. Attribute properties hold either a stored value or a function that is evaluated on read,
 * and each write raises an update event.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace Brick
{
    /// <summary>
    /// Subtypes override Invoke, while a plain Action runs the delegate in Fn; the _ModelType and
    /// _ModelPath overrides connect each instance to its class's static model metadata.
    /// </summary>
    public class Action : Object, IAction
    {
        /// <summary>
        /// Set by the implicit conversion or by direct assignment; while it is null the base Invoke
        /// throws.
        /// </summary>
        public System.Action Fn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        /// <summary>
        /// Path under which registerModel records the native class in ModelRegistry.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Action"), null);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

        /// <summary>
        /// One flag per class (subclasses hide it with their own), so each class registers
        /// separately and only once.
        /// </summary>
        private static bool _isRegistered = false;

        public Action()
        {
        }

        /// <summary>
        /// Allocation-only constructor used by _preConstructor; binding to the model and field
        /// initialization happen after it returns.
        /// </summary>
        public Action(Object._OnlyAllocate a) : base(a)
        {
        }

        /// <summary>
        /// Lets a lambda stand where an Action is expected, e.g. Action a = () =&gt; Log(); the
        /// object comes from the parameterless constructor, not from _constructor, so this code
        /// does not run the _preInitialize/_initialize/OnInit sequence.
        /// </summary>
        public static implicit operator Action(System.Action fn) => new() { Fn = fn };

        /// <summary>
        /// Runs Fn, and throws NotImplementedException when no delegate was supplied; the nested
        /// subclasses override this without calling base.
        /// </summary>
        public virtual void Invoke()
        {
            if (Fn == null)
                throw new NotImplementedException();
            Fn.Invoke();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        /// <summary>
        /// Delegates construction to the model type; the as cast yields null if CreateInstance
        /// returns something that is not an Action.
        /// </summary>
        public static Action Create()
        {
            return ModelType.CreateInstance() as Action;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            // registerModel guarantees _modelType is set; the type is then initialized here only
            // while its state is Uninitialized, so an EntityType already present in the namespace
            // in another state is returned as it is.
            get
            {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }

        /// <summary>
        /// Sets LoadState to Loading before any other work, so a ModelType read that happens while
        /// this body runs sees a state other than Uninitialized and does not start a second
        /// initialization.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "A function with only sideeffects and no return value";
            // Reflection finds the construction hooks by name; Type.GetMethod returns null when no
            // match exists, so renaming _constructor or the other hooks leaves these properties
            // null.
            t.CompiledConstructor = typeof(Action).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(Action).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(Action).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            t.CompiledInitializer = typeof(Action).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // The default value is produced by calling _constructor, so evaluating it yields a
            // fully built instance; LinqDataInitializer is the same static call expressed as an
            // expression tree.
            t.DefaultValue.ValFn = new Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

            // Declares Invoke on the model with documentation only; the behavior comes from the
            // native override.
            var invoke = new Method(Name.Unsafe("Invoke"));
            invoke.Doc = "Implementation of the action";
            t.AddMethod(invoke);

            // Set only after every member has been attached, so Loaded means the type is complete.
            t.LoadState = LoadState.Loaded;
        }

        /// <summary>
        /// Finds or creates the model type. If the namespace already holds an EntityType with this
        /// name, only its NativeType is bound and its other settings are kept; otherwise an
        /// Uninitialized type is created and added.
        /// </summary>
        internal static void registerModel()
        {
            if (_isRegistered)
                return;
            // The flag is set before the lookup, so a re-entrant call returns at once; if a later
            // step throws, the flag stays set and registration is not attempted again.
            _isRegistered = true;

            ScannableNamespace ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Action"));
            EntityType t = ns.GetChildNode<EntityType>((string)Name.Unsafe("Action"));
            if (t != null)
            {
                t.NativeType = typeof(Action);
            }
            else
            {
                t = new EntityType();
                t.Name = Name.Unsafe("Action");
                t.NativeType = typeof(Action);
                t.LoadState = LoadState.Uninitialized;
                // The Loader captures t, so whatever loads the type later runs the same _initModel
                // that ModelType would call.
                t.Loader = new System.Action(() => _initModel(t));
                ns.AddChildNode(t);
                // Only this base class makes itself the namespace's DefaultModel; the nested
                // classes are added as children without doing so.
                ns.DefaultModel = t;
            }
            _modelType = t;
            // Runs on both branches and maps the model path "Action" to the bound native class.
            ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = t.NativeType });
        }

        /// <summary>
        /// Binds the new instance to the type's DefaultValue (the cast throws if it is not an
        /// EntityValue); attribute model lookups such as _targetModel resolve against this value.
        /// </summary>
        public static Action _preConstructor()
        {
            var instance = new Action(Object.OnlyAllocate);
            instance._ModelValue = (EntityValue)ModelType.DefaultValue;
            instance._preInitialize();
            return instance;
        }

        /// <summary>
        /// Fields are reset before _initialize runs, and OnInit fires last so that handlers see a
        /// fully initialized instance.
        /// </summary>
        public static Action _constructor()
        {
            var instance = _preConstructor();
            instance._initialize();
            instance._TriggerOnInit();
            return instance;
        }

        /// <summary>
        /// These are declared with new rather than override, so a call binds by the static type;
        /// the reflected CompiledPreInitializer and CompiledInitializer point at each class's own
        /// version.
        /// </summary>
        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public new void _preInitialize()
        {
            base._preInitialize();
        }

        public new void _initialize()
        {
            base._initialize();
        }

        /// <summary>
        /// _initialized makes this one-shot: a second call returns without firing anything. Dynamic
        /// children receive OnInit before this object's own OnInit runs.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;
            _initialized = true;
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }

        /// <summary>
        /// Each Invoke adds one to Count and prints it, e.g. after three invocations on a fresh
        /// instance Count is 3 and the console line ends with "count: 3".
        /// </summary>
        public class TestAction : Action, ITestAction
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static new Type _modelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public long _count;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<long> _countFn;

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Action.TestAction"), null);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();

            private static new bool _isRegistered = false;

            public TestAction()
            {
            }

            public TestAction(Object._OnlyAllocate a) : base(a)
            {
            }

            /// <summary>
            /// Goes through the property, so the read evaluates any bound function and the write
            /// removes that binding and raises an update event; with a function returning 10, Count
            /// becomes 11 and the function is dropped.
            /// </summary>
            public override void Invoke()
            {
                Count = Count + 1;
                Console.WriteLine($"KeyboardTestAction invoked with count: {Count}");
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static new TestAction Create()
            {
                return ModelType.CreateInstance() as TestAction;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            private static new void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "Used for unittesting, increments counter for each invokation and print the value";
                // Reading Action.ModelType here registers and initializes the base type first if
                // needed; DefaultValue.Origin below links the two default values in the same way.
                t.Origin = (EntityType)Action.ModelType;
                t.CompiledConstructor = typeof(TestAction).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(TestAction).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(TestAction).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(TestAction).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

                // The count attribute is Int-typed with a default of 0. Its handle is also stored
                // in _ModelAttributes so the setter can name it in update events, and before this
                // runs that handle is null.
                var count = new Attribute { Name = Name.Unsafe("count"), Type = _Int.ModelType };
                _ModelAttributes.count = count;
                count.Value = _Int.ModelType.CreateValue();
                count.Value.Val = 0;
                count.Value.Name = Name.Unsafe("count");
                t.AddAttribute(count);

                t.LoadState = LoadState.Loaded;
            }

            /// <summary>
            /// Same find-or-create steps as the base class but without setting DefaultModel; the
            /// namespace "Action" plus the name "TestAction" matches ModelPath "Action.TestAction".
            /// </summary>
            internal static new void registerModel()
            {
                if (_isRegistered)
                    return;
                _isRegistered = true;

                ScannableNamespace ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Action"));
                EntityType t = ns.GetChildNode<EntityType>((string)Name.Unsafe("TestAction"));
                if (t != null)
                {
                    t.NativeType = typeof(TestAction);
                }
                else
                {
                    t = new EntityType();
                    t.Name = Name.Unsafe("TestAction");
                    t.NativeType = typeof(TestAction);
                    t.LoadState = LoadState.Uninitialized;
                    t.Loader = new System.Action(() => _initModel(t));
                    ns.AddChildNode(t);
                }
                _modelType = t;
                ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = t.NativeType });
            }

            public long Count
            {
                get
                {
                    if (_countFn == null)
                        return _count;
                    Func<long> fn = _countFn;
                    // Swaps in the sentinel while fn runs, so a read of Count made from inside fn
                    // calls the sentinel instead of running fn again.
                    _countFn = Object._circularEvaluationSentinel<long>;
                    try
                    {
                        _count = fn.Invoke();
                    }
                    catch (CircularEvaluationException ex)
                    {
                        // Rethrows with this attribute's model value, chaining the inner exception
                        // only when its Value is set.
                        throw new CircularEvaluationException(_countModel, ex.Value != null ? ex : null);
                    }
                    finally
                    {
                        // Restores the binding even when fn throws, so a failed evaluation keeps
                        // the function and leaves _count unchanged.
                        _countFn = fn;
                    }
                    return _count;
                }
                set
                {
                    // Assigning a plain value removes any function binding, so later reads return
                    // this value until a function is bound again.
                    _countFn = null;
                    _count = value;
                    _triggerUpdateEvent(_ModelAttributes?.count);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _countModel => _ModelValue?.LocateElement(Name.Unsafe("count"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _countIsDefault => _countModel == null || _countModel.IsDefault;

            /// <summary>
            /// Compares delegates, so it is true only while _countFn refers to _undefinedFn_count
            /// itself.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _countIsUndefined => _countFn == _undefinedFn_count;

            public static new TestAction _preConstructor()
            {
                var instance = new TestAction(Object.OnlyAllocate);
                instance._ModelValue = (EntityValue)ModelType.DefaultValue;
                instance._preInitialize();
                return instance;
            }

            public static new TestAction _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            /// <summary>
            /// Runs the base reset first, then starts the counter at 0 with no function bound.
            /// </summary>
            public new void _preInitialize()
            {
                base._preInitialize();
                _count = 0L;
                _countFn = null;
            }

            public new void _initialize()
            {
                base._initialize();
            }

            public static long _undefinedFn_count()
            {
                throw new Exception("Action.TestAction.count is undefined");
            }

            public override void _TriggerOnInit()
            {
                if (_initialized)
                    return;
                _initialized = true;
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Extends the base handle container with the count attribute that _initModel assigns.
            /// </summary>
            public new class ModelAttributes : Action.ModelAttributes
            {
                public Attribute count;
            }
        }

        /// <summary>
        /// Invoke writes Value into the attribute that the target's model reference is bound to;
        /// both attributes are Any-typed and start out undefined.
        /// </summary>
        public class SetValue : Action, ISetValue
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static new Type _modelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public object _target;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<object> _targetFn;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public object _value;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<object> _valueFn;

            public static new TypePath ModelPath = new TypePath(Path.Unsafe("Action.SetValue"), null);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new ModelAttributes _ModelAttributes = new ModelAttributes();

            private static new bool _isRegistered = false;

            public SetValue()
            {
            }

            public SetValue(Object._OnlyAllocate a) : base(a)
            {
            }

            private void _set(ref object target, object value)
            {
                target = value;
            }

            /// <summary>
            /// The target's model value must be of a scalar type and is cast to ValueRef. Its
            /// Binding gives the owning entity value (Scope) and the attribute name, and the
            /// entity's native object receives Value through _Set. Value is read twice, once for
            /// the log line and once for _Set, so a bound function runs twice.
            /// </summary>
            public override void Invoke()
            {
                // Verify target model is scalar
                if (!_targetModel.Type.IsScalar)
                {
                    _Throw("TODO: Implement SetValue for non-scalar values");
                }

                // Get binding for the target
                var binding = ((ValueRef)_targetModel).Binding;

                // Set the value
                EntityValue e = binding.Scope as EntityValue;
                lInfo($"[Action.SetValue] {binding.Path} <= {Value}");
                var obj = e.Get<Object>();
                obj._Set((string)binding.Name, Value);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static new SetValue Create()
            {
                return ModelType.CreateInstance() as SetValue;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                get
                {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            private static new void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "Write a value to a target node";
                t.Origin = (EntityType)Action.ModelType;
                t.CompiledConstructor = typeof(SetValue).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(SetValue).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(SetValue).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(SetValue).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

                // Unlike count, neither Any-typed attribute is given a default value here.
                var target = new Attribute { Name = Name.Unsafe("target"), Type = _Any.ModelType };
                _ModelAttributes.target = target;
                t.AddAttribute(target);

                var value = new Attribute { Name = Name.Unsafe("value"), Type = _Any.ModelType };
                _ModelAttributes.value = value;
                t.AddAttribute(value);

                t.LoadState = LoadState.Loaded;
            }

            internal static new void registerModel()
            {
                if (_isRegistered)
                    return;
                _isRegistered = true;

                // Registers under the same "Action" namespace as its siblings, giving the path
                // "Action.SetValue".
                ScannableNamespace ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Action"));
                EntityType t = ns.GetChildNode<EntityType>((string)Name.Unsafe("SetValue"));
                if (t != null)
                {
                    t.NativeType = typeof(SetValue);
                }
                else
                {
                    t = new EntityType();
                    t.Name = Name.Unsafe("SetValue");
                    t.NativeType = typeof(SetValue);
                    t.LoadState = LoadState.Uninitialized;
                    t.Loader = new System.Action(() => _initModel(t));
                    ns.AddChildNode(t);
                }
                _modelType = t;
                ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = t.NativeType });
            }

            public object Target
            {
                get
                {
                    if (_targetFn == null)
                        return _target;
                    // Same guarded evaluation as Count: the sentinel stops re-entrant reads, and
                    // the finally block restores the function.
                    Func<object> fn = _targetFn;
                    _targetFn = Object._circularEvaluationSentinel<object>;
                    try
                    {
                        _target = fn.Invoke();
                    }
                    catch (CircularEvaluationException ex)
                    {
                        throw new CircularEvaluationException(_targetModel, ex.Value != null ? ex : null);
                    }
                    finally
                    {
                        _targetFn = fn;
                    }
                    return _target;
                }
                set
                {
                    // Assigning a value removes the undefined placeholder, so _targetIsUndefined
                    // becomes false.
                    _targetFn = null;
                    _target = value;
                    _triggerUpdateEvent(_ModelAttributes?.target);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _targetModel => _ModelValue?.LocateElement(Name.Unsafe("target"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _targetIsDefault => _targetModel == null || _targetModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _targetIsUndefined => _targetFn == _undefinedFn_target;

            public object Value
            {
                get
                {
                    // For example, on a fresh instance this read throws "Action.SetValue.value is
                    // undefined"; after Value = 5, it returns 5.
                    if (_valueFn == null)
                        return _value;
                    Func<object> fn = _valueFn;
                    _valueFn = Object._circularEvaluationSentinel<object>;
                    try
                    {
                        _value = fn.Invoke();
                    }
                    catch (CircularEvaluationException ex)
                    {
                        throw new CircularEvaluationException(_valueModel, ex.Value != null ? ex : null);
                    }
                    finally
                    {
                        _valueFn = fn;
                    }
                    return _value;
                }
                set
                {
                    _valueFn = null;
                    _value = value;
                    _triggerUpdateEvent(_ModelAttributes?.value);
                }
            }

            /// <summary>
            /// Resolves against the bound model value and yields null when there is none.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _valueModel => _ModelValue?.LocateElement(Name.Unsafe("value"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _valueIsDefault => _valueModel == null || _valueModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _valueIsUndefined => _valueFn == _undefinedFn_value;

            public static new SetValue _preConstructor()
            {
                var instance = new SetValue(Object.OnlyAllocate);
                instance._ModelValue = (EntityValue)ModelType.DefaultValue;
                instance._preInitialize();
                return instance;
            }

            public static new SetValue _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            /// <summary>
            /// Both attributes start bound to functions that throw, so reading Target or Value
            /// before it is assigned fails with a message that names the attribute.
            /// </summary>
            public new void _preInitialize()
            {
                base._preInitialize();
                _targetFn = _undefinedFn_target;
                _valueFn = _undefinedFn_value;
            }

            public new void _initialize()
            {
                base._initialize();
            }

            /// <summary>
            /// Placeholder function; the _IsUndefined checks recognize it by delegate equality.
            /// </summary>
            public static object _undefinedFn_target()
            {
                throw new Exception("Action.SetValue.target is undefined");
            }

            public static object _undefinedFn_value()
            {
                throw new Exception("Action.SetValue.value is undefined");
            }

            public override void _TriggerOnInit()
            {
                if (_initialized)
                    return;
                _initialized = true;
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// Handles to the target and value attributes, filled in by _initModel and passed to
            /// update events.
            /// </summary>
            public new class ModelAttributes : Action.ModelAttributes
            {
                public Attribute target;
                public Attribute value;
            }
        }

        /// <summary>
        /// Empty base container; each subclass adds fields for its own attribute handles.
        /// </summary>
        public class ModelAttributes
        {
        }

        /// <summary>
        /// Exposes SetValue's two attributes through the IAction hierarchy.
        /// </summary>
        public interface ISetValue : IAction
        {
            object Target { get; set; }
            object Value { get; set; }
        }

        /// <summary>
        /// Exposes TestAction's counter through the IAction hierarchy.
        /// </summary>
        public interface ITestAction : IAction
        {
            long Count { get; set; }
        }
    }
}
