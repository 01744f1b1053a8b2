using Brick;
using Brick.Math;
using System.Reflection;

namespace Brick.Physics.Mechanics
{
    public partial class AttachmentPairInteraction : Interaction, IAttachmentPairInteraction, IInteraction, IObject
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public InteractionData6D.Damping6D _damping6D;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<InteractionData6D.Damping6D> _damping6DFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public InteractionData6D.Stiffness6D _stiffness6D;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<InteractionData6D.Stiffness6D> _stiffness6DFn;

        public AttachmentPairInteraction(Object._OnlyAllocate a) : base(a) {
        }
        public AttachmentPairInteraction() {
        }

        public object this[string name] {
            get => base[name];
            set => base[name] = value;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        public static AttachmentPairInteraction Create() => ModelType.CreateInstance() as AttachmentPairInteraction;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Type ModelType {
            get {
                // The type is registered before LoadState is read, so _modelType is set before
                // first use.
                registerModel();
                // _initModel runs only once, while the state is Uninitialized. It sets Loading at the
                // start, so a re-entrant read during init will not run it a second time.
                if (_modelType.LoadState == LoadState.Uninitialized) {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        private static void _initModel(EntityType t) {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            t.Origin = (EntityType)Interaction.ModelType;
            // These methods are looked up by name through reflection, so renaming _constructor,
            // _preConstructor, _preInitialize or _initialize silently breaks model construction.
            t.CompiledConstructor = typeof(AttachmentPairInteraction).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(AttachmentPairInteraction).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(AttachmentPairInteraction).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            t.CompiledInitializer = typeof(AttachmentPairInteraction).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // The type's default value is built by calling the compiled constructor with no
            // arguments.
            t.DefaultValue.ValFn = new System.Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

            Attribute damping6D = new Attribute { Name = Brick.Name.Unsafe("damping6D"), Type = InteractionData6D.Damping6D.ModelType };
            _ModelAttributes.damping6D = damping6D;
            damping6D.Value = InteractionData6D.Damping6D.ModelType.CreateValue();
            damping6D.Value.Name = Brick.Name.Unsafe("damping6D");
            damping6D.Value.Origin = InteractionData6D.Damping6D.ModelType.DefaultValue;
            damping6D.Value.LinqCompiledInitializer = new System.Func<InteractionData6D.Damping6D>(InteractionData6D.Damping6D._constructor);
            // The default of damping6D is linked to this.damping by reference, so the 6D damping
            // follows the scalar damping unless it is overridden.
            Value dampingRef = new ValueRef { Target = (TypePath)"this.damping", Type = _Real.ModelType };
            dampingRef.Declaration = "this.damping";
            dampingRef.Name = Brick.Name.Unsafe("defaultValue");
            ((EntityValue)damping6D.Value).Set(Brick.Name.Unsafe("defaultValue"), dampingRef);
            t.AddAttribute(damping6D);

            Attribute stiffness6D = new Attribute { Name = Brick.Name.Unsafe("stiffness6D"), Type = InteractionData6D.Stiffness6D.ModelType };
            _ModelAttributes.stiffness6D = stiffness6D;
            stiffness6D.Value = InteractionData6D.Stiffness6D.ModelType.CreateValue();
            stiffness6D.Value.Name = Brick.Name.Unsafe("stiffness6D");
            stiffness6D.Value.Origin = InteractionData6D.Stiffness6D.ModelType.DefaultValue;
            stiffness6D.Value.LinqCompiledInitializer = new System.Func<InteractionData6D.Stiffness6D>(InteractionData6D.Stiffness6D._constructor);
            // In the same way, the default of stiffness6D is linked to this.stiffness.
            Value stiffnessRef = new ValueRef { Target = (TypePath)"this.stiffness", Type = _Real.ModelType };
            stiffnessRef.Declaration = "this.stiffness";
            stiffnessRef.Name = Brick.Name.Unsafe("defaultValue");
            ((EntityValue)stiffness6D.Value).Set(Brick.Name.Unsafe("defaultValue"), stiffnessRef);
            t.AddAttribute(stiffness6D);

            // Loaded is set only after every attribute has been added. If an exception is thrown
            // during init, the type is left in the Loading state.
            t.LoadState = LoadState.Loaded;
        }

        public InteractionData6D.Damping6D Damping6D {
            get {
                // A null Fn means the stored value is fixed, so it is returned without being
                // evaluated.
                if (_damping6DFn == null) {
                    return _damping6D;
                }
                var fn = _damping6DFn;
                // The sentinel stays in place while fn runs, so a property that reads itself while
                // being evaluated throws CircularEvaluationException instead of recursing forever.
                _damping6DFn = Object._circularEvaluationSentinel<InteractionData6D.Damping6D>;
                try {
                    _damping6D = fn();
                } catch (CircularEvaluationException e) {
                    // The exception is wrapped with this attribute's model value, so the report
                    // traces the cycle. An inner exception with no Value is dropped.
                    throw new CircularEvaluationException(_damping6DModel, e.Value != null ? e : null);
                } finally {
                    // The original Fn is always put back, so the property is re-evaluated on every
                    // read and tracks changes in its inputs.
                    _damping6DFn = fn;
                }
                return _damping6D;
            }
            set {
                // An explicit set throws away any bound function, fixing the value until it is
                // bound again.
                _damping6DFn = null;
                _damping6D = value;
                // Null-conditional access allows the set before _ModelAttributes is populated
                // during static init.
                base._triggerUpdateEvent(_ModelAttributes?.damping6D);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _damping6DModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("damping6D"));
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _damping6DIsDefault => _damping6DModel == null || _damping6DModel.IsDefault;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _damping6DIsUndefined => _damping6DFn == _undefinedFn_damping6D;

        public InteractionData6D.Stiffness6D Stiffness6D {
            get {
                if (_stiffness6DFn == null) {
                    return _stiffness6D;
                }
                var fn = _stiffness6DFn;
                _stiffness6DFn = Object._circularEvaluationSentinel<InteractionData6D.Stiffness6D>;
                try {
                    _stiffness6D = fn();
                } catch (CircularEvaluationException e) {
                    throw new CircularEvaluationException(_stiffness6DModel, e.Value != null ? e : null);
                } finally {
                    _stiffness6DFn = fn;
                }
                return _stiffness6D;
            }
            set {
                _stiffness6DFn = null;
                _stiffness6D = value;
                base._triggerUpdateEvent(_ModelAttributes?.stiffness6D);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _stiffness6DModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("stiffness6D"));
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _stiffness6DIsDefault => _stiffness6DModel == null || _stiffness6DModel.IsDefault;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _stiffness6DIsUndefined => _stiffness6DFn == _undefinedFn_stiffness6D;

        /// <summary>
        /// Allocates the object without running field initialisers and attaches the type's default
        /// model value. _initialize still has to run before the object can be used.
        /// </summary>
        public static AttachmentPairInteraction _preConstructor() {
            var a = new AttachmentPairInteraction(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            a._preInitialize();
            return a;
        }
        public static AttachmentPairInteraction _constructor() {
            // The order matters. Pre-init puts in the undefined placeholders, initialisation then
            // fills in the defaults, and OnInit fires only once every field is in place.
            var a = _preConstructor();
            a._initialize();
            a._TriggerOnInit();
            return a;
        }
        public void _defaultAllocator() {
            base._defaultAllocator();
        }
        public void _preInitialize() {
            base._preInitialize();
            // These placeholders throw if read. _initialize replaces them only when nothing has
            // bound the attribute in the meantime.
            _damping6DFn = _undefinedFn_damping6D;
            _stiffness6DFn = _undefinedFn_stiffness6D;
        }
        public void _initialize() {
            // A value bound between pre-init and init is kept. Only attributes that are still
            // undefined get the default.
            if (_damping6DFn == _undefinedFn_damping6D) {
                _damping6DFn = null;
                // _default_damping6D is given a null _val, so it builds a fresh Damping6D.
                _damping6D = _default_damping6D(this, null);
            }
            if (_stiffness6DFn == _undefinedFn_stiffness6D) {
                _stiffness6DFn = null;
                _stiffness6D = _default_stiffness6D(this, null);
            }
            // The base is initialised after this type's own fields here, which is the reverse of
            // the order used in _preInitialize.
            base._initialize();
        }
        public static InteractionData6D.Damping6D _undefinedFn_damping6D() {
            throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.damping6D is undefined");
        }
        public static InteractionData6D.Stiffness6D _undefinedFn_stiffness6D() {
            throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.stiffness6D is undefined");
        }
        public static Brick.Physics.Mechanics.InteractionData6D.Damping6D _default_damping6D(Brick.Physics.Mechanics.AttachmentPairInteraction _this, Brick.Physics.Mechanics.InteractionData6D.Damping6D _val) {
            // When an existing value is passed in, it is reused and only its fallback is rewired.
            if (_val == null) {
                _val = Brick.Physics.Mechanics.InteractionData6D.Damping6D._preConstructor();
                _val._initialize();
            }
            // The lambda captures _this, so every read of the fallback returns the current Damping
            // rather than a snapshot taken at creation.
            _val._defaultValueFn = () => {
                return _this.Damping;
            };
            return _val;
        }
        public static Brick.Physics.Mechanics.InteractionData6D.Stiffness6D _default_stiffness6D(Brick.Physics.Mechanics.AttachmentPairInteraction _this, Brick.Physics.Mechanics.InteractionData6D.Stiffness6D _val) {
            if (_val == null) {
                _val = Brick.Physics.Mechanics.InteractionData6D.Stiffness6D._preConstructor();
                _val._initialize();
            }
            _val._defaultValueFn = () => {
                return _this.Stiffness;
            };
            return _val;
        }
        public override void _TriggerOnInit() {
            // This guard makes OnInit fire at most once, even when both the parent and a
            // constructor call this method.
            if (_initialized) {
                return;
            }
            _initialized = true;
            // The child parts are initialised before this object's OnInit, so OnInit can rely on
            // them.
            if (_damping6D != null) {
                _damping6D._TriggerOnInit();
            }
            if (_stiffness6D != null) {
                _stiffness6D._TriggerOnInit();
            }
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        /// <summary>
        /// This path must match the model's declared type path. It is also the prefix used in the
        /// undefined-attribute messages.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction"), (System.Collections.Generic.IEnumerable<TypePath>)null);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static AttachmentPairInteraction.ModelAttributes _ModelAttributes = new AttachmentPairInteraction.ModelAttributes();
        /// <summary>
        /// The flag starts out false. registerModel, which is not shown here, is expected to set
        /// _modelType.
        /// </summary>
        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "AttachmentPairInteraction", typeof(AttachmentPairInteraction), ModelPath, _initModel); }

        /// <summary>
        /// Holds the Attribute objects that the setters pass to _triggerUpdateEvent, so listeners
        /// can tell which field changed.
        /// </summary>
        public class ModelAttributes : Interaction.ModelAttributes {
            public Attribute damping6D;
            public Attribute stiffness6D;
        }

        public partial class Interaction1D : Interaction, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _constrainDof;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<bool> _constrainDofFn;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public double _minForce;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<double> _minForceFn;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public double _maxForce;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<double> _maxForceFn;

            public Interaction1D(Object._OnlyAllocate a) : base(a) {
            }
            public Interaction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static Interaction1D Create() => ModelType.CreateInstance() as Interaction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                // The 1D base type registers constrainDof, minForce and maxForce for all of its
                // subtypes.
                t.Doc = "Describes an interaction constraining one degree of freedom";
                t.Origin = (EntityType)Interaction.ModelType;
                t.CompiledConstructor = typeof(Interaction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(Interaction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(Interaction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(Interaction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Attribute constrainDof = new Attribute { Name = Brick.Name.Unsafe("constrainDof"), Type = _Bool.ModelType };
                _ModelAttributes.constrainDof = constrainDof;
                constrainDof.Value = _Bool.ModelType.CreateValue();
                // By default the degree of freedom is not constrained.
                constrainDof.Value.Val = false;
                constrainDof.Value.Name = Brick.Name.Unsafe("constrainDof");
                t.AddAttribute(constrainDof);

                Attribute minForce = new Attribute { Name = Brick.Name.Unsafe("minForce"), Type = _Real.ModelType };
                _ModelAttributes.minForce = minForce;
                minForce.Value = _Real.ModelType.CreateValue();
                // The default limits are negative and positive infinity, so the force is unbounded
                // unless set. WriteYmlOnlyInternals writes them as "-.inf" and ".inf".
                minForce.Value.Val = double.NegativeInfinity;
                minForce.Value.Name = Brick.Name.Unsafe("minForce");
                t.AddAttribute(minForce);

                Attribute maxForce = new Attribute { Name = Brick.Name.Unsafe("maxForce"), Type = _Real.ModelType };
                _ModelAttributes.maxForce = maxForce;
                maxForce.Value = _Real.ModelType.CreateValue();
                maxForce.Value.Val = double.PositiveInfinity;
                maxForce.Value.Name = Brick.Name.Unsafe("maxForce");
                t.AddAttribute(maxForce);

                t.LoadState = LoadState.Loaded;
            }

            public bool ConstrainDof {
                get {
                    if (_constrainDofFn == null) {
                        return _constrainDof;
                    }
                    var fn = _constrainDofFn;
                    // This uses the same sentinel-then-restore evaluation as Damping6D, so a cycle
                    // raises CircularEvaluationException.
                    _constrainDofFn = Object._circularEvaluationSentinel<bool>;
                    try {
                        _constrainDof = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_constrainDofModel, e.Value != null ? e : null);
                    } finally {
                        _constrainDofFn = fn;
                    }
                    return _constrainDof;
                }
                set {
                    _constrainDofFn = null;
                    _constrainDof = value;
                    base._triggerUpdateEvent(_ModelAttributes?.constrainDof);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _constrainDofModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("constrainDof"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _constrainDofIsDefault => _constrainDofModel == null || _constrainDofModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _constrainDofIsUndefined => _constrainDofFn == _undefinedFn_constrainDof;

            public double MinForce {
                get {
                    if (_minForceFn == null) {
                        return _minForce;
                    }
                    var fn = _minForceFn;
                    // Reading MinForce while it is being evaluated hits the sentinel and throws.
                    _minForceFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _minForce = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_minForceModel, e.Value != null ? e : null);
                    } finally {
                        _minForceFn = fn;
                    }
                    return _minForce;
                }
                set {
                    _minForceFn = null;
                    _minForce = value;
                    base._triggerUpdateEvent(_ModelAttributes?.minForce);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _minForceModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("minForce"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _minForceIsDefault => _minForceModel == null || _minForceModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _minForceIsUndefined => _minForceFn == _undefinedFn_minForce;

            public double MaxForce {
                get {
                    if (_maxForceFn == null) {
                        return _maxForce;
                    }
                    var fn = _maxForceFn;
                    // A circular MaxForce binding is caught here in the same way.
                    _maxForceFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _maxForce = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_maxForceModel, e.Value != null ? e : null);
                    } finally {
                        _maxForceFn = fn;
                    }
                    return _maxForce;
                }
                set {
                    _maxForceFn = null;
                    _maxForce = value;
                    base._triggerUpdateEvent(_ModelAttributes?.maxForce);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _maxForceModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("maxForce"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _maxForceIsDefault => _maxForceModel == null || _maxForceModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _maxForceIsUndefined => _maxForceFn == _undefinedFn_maxForce;

            public static Interaction1D _preConstructor() {
                var a = new Interaction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static Interaction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                // The fields are seeded with plain values and a null Fn, not with undefined
                // placeholders. That means these properties never report IsUndefined after
                // construction.
                _constrainDof = false;
                _constrainDofFn = null;
                // Matches the defaults on the model attributes, so the object and the model agree
                // before any binding.
                _minForce = double.NegativeInfinity;
                _minForceFn = null;
                _maxForce = double.PositiveInfinity;
                _maxForceFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public static bool _undefinedFn_constrainDof() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.Interaction1D.constrainDof is undefined");
            }
            public static double _undefinedFn_minForce() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.Interaction1D.minForce is undefined");
            }
            public static double _undefinedFn_maxForce() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.Interaction1D.maxForce is undefined");
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.Interaction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Interaction1D.ModelAttributes _ModelAttributes = new Interaction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "Interaction1D", typeof(Interaction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : Interaction.ModelAttributes {
                public Attribute constrainDof;
                public Attribute minForce;
                public Attribute maxForce;
            }
        }

        public partial class RangeMinMaxInteraction1D : Interaction1D, IRangeMinMaxInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public double _minValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<double> _minValueFn;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public double _maxValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<double> _maxValueFn;

            public RangeMinMaxInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public RangeMinMaxInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static RangeMinMaxInteraction1D Create() => ModelType.CreateInstance() as RangeMinMaxInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                // Defines a free range between MinValue and MaxValue on the inherited single
                // degree of freedom.
                t.Doc = "Describes a range for where the DOF is free";
                t.Origin = (EntityType)Interaction1D.ModelType;
                t.CompiledConstructor = typeof(RangeMinMaxInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(RangeMinMaxInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(RangeMinMaxInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(RangeMinMaxInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Attribute minValue = new Attribute { Name = Brick.Name.Unsafe("minValue"), Type = _Real.ModelType };
                _ModelAttributes.minValue = minValue;
                minValue.Value = _Real.ModelType.CreateValue();
                // Both limits default to 0, which gives an empty free range until they are set.
                minValue.Value.Val = 0;
                minValue.Value.Name = Brick.Name.Unsafe("minValue");
                t.AddAttribute(minValue);

                Attribute maxValue = new Attribute { Name = Brick.Name.Unsafe("maxValue"), Type = _Real.ModelType };
                _ModelAttributes.maxValue = maxValue;
                maxValue.Value = _Real.ModelType.CreateValue();
                maxValue.Value.Val = 0;
                maxValue.Value.Name = Brick.Name.Unsafe("maxValue");
                t.AddAttribute(maxValue);

                t.LoadState = LoadState.Loaded;
            }

            public double MinValue {
                get {
                    if (_minValueFn == null) {
                        return _minValue;
                    }
                    var fn = _minValueFn;
                    // Circular bindings on MinValue are detected here.
                    _minValueFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _minValue = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_minValueModel, e.Value != null ? e : null);
                    } finally {
                        _minValueFn = fn;
                    }
                    return _minValue;
                }
                set {
                    _minValueFn = null;
                    _minValue = value;
                    base._triggerUpdateEvent(_ModelAttributes?.minValue);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _minValueModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("minValue"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _minValueIsDefault => _minValueModel == null || _minValueModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _minValueIsUndefined => _minValueFn == _undefinedFn_minValue;

            public double MaxValue {
                get {
                    if (_maxValueFn == null) {
                        return _maxValue;
                    }
                    var fn = _maxValueFn;
                    // Circular bindings on MaxValue are detected here.
                    _maxValueFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _maxValue = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_maxValueModel, e.Value != null ? e : null);
                    } finally {
                        _maxValueFn = fn;
                    }
                    return _maxValue;
                }
                set {
                    _maxValueFn = null;
                    _maxValue = value;
                    base._triggerUpdateEvent(_ModelAttributes?.maxValue);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _maxValueModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("maxValue"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _maxValueIsDefault => _maxValueModel == null || _maxValueModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _maxValueIsUndefined => _maxValueFn == _undefinedFn_maxValue;

            public static RangeMinMaxInteraction1D _preConstructor() {
                var a = new RangeMinMaxInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static RangeMinMaxInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                // Matches the default of 0 on both model limits.
                _minValue = 0d;
                _minValueFn = null;
                _maxValue = 0d;
                _maxValueFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public static double _undefinedFn_minValue() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.RangeMinMaxInteraction1D.minValue is undefined");
            }
            public static double _undefinedFn_maxValue() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.RangeMinMaxInteraction1D.maxValue is undefined");
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.RangeMinMaxInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static RangeMinMaxInteraction1D.ModelAttributes _ModelAttributes = new RangeMinMaxInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "RangeMinMaxInteraction1D", typeof(RangeMinMaxInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : Interaction1D.ModelAttributes {
                public Attribute minValue;
                public Attribute maxValue;
            }
        }

        public partial class MotorInteraction1D : Interaction1D, IMotorInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _lockAtZeroSpeed;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<bool> _lockAtZeroSpeedFn;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public double _speed;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<double> _speedFn;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public double _constantForce;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<double> _constantForceFn;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _enableConstantForce;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<bool> _enableConstantForceFn;

            public MotorInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public MotorInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static MotorInteraction1D Create() => ModelType.CreateInstance() as MotorInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                // Adds the target speed, constant-force and lock-at-zero-speed settings to the
                // one-DOF interaction.
                t.Doc = "Describes a motor interaction constraining one degree of freedom";
                t.Origin = (EntityType)Interaction1D.ModelType;
                t.CompiledConstructor = typeof(MotorInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(MotorInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(MotorInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(MotorInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Attribute lockAtZeroSpeed = new Attribute { Name = Brick.Name.Unsafe("lockAtZeroSpeed"), Type = _Bool.ModelType };
                _ModelAttributes.lockAtZeroSpeed = lockAtZeroSpeed;
                lockAtZeroSpeed.Value = _Bool.ModelType.CreateValue();
                // Neither lockAtZeroSpeed nor enableConstantForce is on by default, and the speed
                // and force default to 0.
                lockAtZeroSpeed.Value.Val = false;
                lockAtZeroSpeed.Value.Name = Brick.Name.Unsafe("lockAtZeroSpeed");
                t.AddAttribute(lockAtZeroSpeed);

                Attribute speed = new Attribute { Name = Brick.Name.Unsafe("speed"), Type = _Real.ModelType };
                _ModelAttributes.speed = speed;
                speed.Value = _Real.ModelType.CreateValue();
                speed.Value.Val = 0;
                speed.Value.Name = Brick.Name.Unsafe("speed");
                t.AddAttribute(speed);

                Attribute constantForce = new Attribute { Name = Brick.Name.Unsafe("constantForce"), Type = _Real.ModelType };
                _ModelAttributes.constantForce = constantForce;
                constantForce.Value = _Real.ModelType.CreateValue();
                constantForce.Value.Val = 0;
                constantForce.Value.Name = Brick.Name.Unsafe("constantForce");
                t.AddAttribute(constantForce);

                Attribute enableConstantForce = new Attribute { Name = Brick.Name.Unsafe("enableConstantForce"), Type = _Bool.ModelType };
                _ModelAttributes.enableConstantForce = enableConstantForce;
                enableConstantForce.Value = _Bool.ModelType.CreateValue();
                enableConstantForce.Value.Val = false;
                enableConstantForce.Value.Name = Brick.Name.Unsafe("enableConstantForce");
                t.AddAttribute(enableConstantForce);

                t.LoadState = LoadState.Loaded;
            }

            public bool LockAtZeroSpeed {
                get {
                    if (_lockAtZeroSpeedFn == null) {
                        return _lockAtZeroSpeed;
                    }
                    var fn = _lockAtZeroSpeedFn;
                    // Circular bindings on LockAtZeroSpeed are detected here.
                    _lockAtZeroSpeedFn = Object._circularEvaluationSentinel<bool>;
                    try {
                        _lockAtZeroSpeed = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_lockAtZeroSpeedModel, e.Value != null ? e : null);
                    } finally {
                        _lockAtZeroSpeedFn = fn;
                    }
                    return _lockAtZeroSpeed;
                }
                set {
                    _lockAtZeroSpeedFn = null;
                    _lockAtZeroSpeed = value;
                    base._triggerUpdateEvent(_ModelAttributes?.lockAtZeroSpeed);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _lockAtZeroSpeedModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("lockAtZeroSpeed"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _lockAtZeroSpeedIsDefault => _lockAtZeroSpeedModel == null || _lockAtZeroSpeedModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _lockAtZeroSpeedIsUndefined => _lockAtZeroSpeedFn == _undefinedFn_lockAtZeroSpeed;

            public double Speed {
                get {
                    if (_speedFn == null) {
                        return _speed;
                    }
                    var fn = _speedFn;
                    // Speed is rewritten by UpdateSpeed. Any bound function is cleared the first
                    // time that method sets it.
                    _speedFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _speed = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_speedModel, e.Value != null ? e : null);
                    } finally {
                        _speedFn = fn;
                    }
                    return _speed;
                }
                set {
                    _speedFn = null;
                    _speed = value;
                    base._triggerUpdateEvent(_ModelAttributes?.speed);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _speedModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("speed"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _speedIsDefault => _speedModel == null || _speedModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _speedIsUndefined => _speedFn == _undefinedFn_speed;

            public double ConstantForce {
                get {
                    if (_constantForceFn == null) {
                        return _constantForce;
                    }
                    var fn = _constantForceFn;
                    // Circular bindings on ConstantForce are detected here.
                    _constantForceFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _constantForce = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_constantForceModel, e.Value != null ? e : null);
                    } finally {
                        _constantForceFn = fn;
                    }
                    return _constantForce;
                }
                set {
                    _constantForceFn = null;
                    _constantForce = value;
                    base._triggerUpdateEvent(_ModelAttributes?.constantForce);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _constantForceModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("constantForce"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _constantForceIsDefault => _constantForceModel == null || _constantForceModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _constantForceIsUndefined => _constantForceFn == _undefinedFn_constantForce;

            public bool EnableConstantForce {
                get {
                    if (_enableConstantForceFn == null) {
                        return _enableConstantForce;
                    }
                    var fn = _enableConstantForceFn;
                    // Circular bindings on EnableConstantForce are detected here.
                    _enableConstantForceFn = Object._circularEvaluationSentinel<bool>;
                    try {
                        _enableConstantForce = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_enableConstantForceModel, e.Value != null ? e : null);
                    } finally {
                        _enableConstantForceFn = fn;
                    }
                    return _enableConstantForce;
                }
                set {
                    _enableConstantForceFn = null;
                    _enableConstantForce = value;
                    base._triggerUpdateEvent(_ModelAttributes?.enableConstantForce);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _enableConstantForceModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("enableConstantForce"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _enableConstantForceIsDefault => _enableConstantForceModel == null || _enableConstantForceModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _enableConstantForceIsUndefined => _enableConstantForceFn == _undefinedFn_enableConstantForce;

            public static MotorInteraction1D _preConstructor() {
                var a = new MotorInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static MotorInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                // These defaults match the attribute defaults registered in _initModel.
                _lockAtZeroSpeed = false;
                _lockAtZeroSpeedFn = null;
                _speed = 0d;
                _speedFn = null;
                _constantForce = 0d;
                _constantForceFn = null;
                _enableConstantForce = false;
                _enableConstantForceFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public static bool _undefinedFn_lockAtZeroSpeed() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D.lockAtZeroSpeed is undefined");
            }
            public static double _undefinedFn_speed() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D.speed is undefined");
            }
            public static double _undefinedFn_constantForce() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D.constantForce is undefined");
            }
            public static bool _undefinedFn_enableConstantForce() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D.enableConstantForce is undefined");
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static MotorInteraction1D.ModelAttributes _ModelAttributes = new MotorInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "MotorInteraction1D", typeof(MotorInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : Interaction1D.ModelAttributes {
                public Attribute lockAtZeroSpeed;
                public Attribute speed;
                public Attribute constantForce;
                public Attribute enableConstantForce;
            }
        }

        public partial class AngleRotationalMotorInteraction1D : RotationalMotorInteraction1D, IAngleRotationalMotorInteraction1D, IRotationalMotorInteraction1D, IMotorInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public double _maxSpeed;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<double> _maxSpeedFn;

            public AngleRotationalMotorInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public AngleRotationalMotorInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static AngleRotationalMotorInteraction1D Create() => ModelType.CreateInstance() as AngleRotationalMotorInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                // Extends the rotational motor with a MaxSpeed cap, which UpdateSpeed uses.
                t.Doc = "A motor that moves to a desired angle with a constant speed.";
                t.Origin = (EntityType)RotationalMotorInteraction1D.ModelType;
                t.CompiledConstructor = typeof(AngleRotationalMotorInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(AngleRotationalMotorInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(AngleRotationalMotorInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(AngleRotationalMotorInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Attribute maxSpeed = new Attribute { Name = Brick.Name.Unsafe("maxSpeed"), Type = _Real.ModelType };
                _ModelAttributes.maxSpeed = maxSpeed;
                maxSpeed.Value = _Real.ModelType.CreateValue();
                // The default cap is 1. UpdateSpeed compares it with an angle difference per
                // second in the same units as Angle.
                maxSpeed.Value.Val = 1;
                maxSpeed.Value.Name = Brick.Name.Unsafe("maxSpeed");
                t.AddAttribute(maxSpeed);

                t.LoadState = LoadState.Loaded;
            }

            public double MaxSpeed {
                get {
                    if (_maxSpeedFn == null) {
                        return _maxSpeed;
                    }
                    var fn = _maxSpeedFn;
                    // Circular bindings on MaxSpeed are detected here.
                    _maxSpeedFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _maxSpeed = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_maxSpeedModel, e.Value != null ? e : null);
                    } finally {
                        _maxSpeedFn = fn;
                    }
                    return _maxSpeed;
                }
                set {
                    _maxSpeedFn = null;
                    _maxSpeed = value;
                    base._triggerUpdateEvent(_ModelAttributes?.maxSpeed);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _maxSpeedModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("maxSpeed"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _maxSpeedIsDefault => _maxSpeedModel == null || _maxSpeedModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _maxSpeedIsUndefined => _maxSpeedFn == _undefinedFn_maxSpeed;

            public static AngleRotationalMotorInteraction1D _preConstructor() {
                var a = new AngleRotationalMotorInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static AngleRotationalMotorInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                // Matches the model default of 1.
                _maxSpeed = 1d;
                _maxSpeedFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public static double _undefinedFn_maxSpeed() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D.maxSpeed is undefined");
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static AngleRotationalMotorInteraction1D.ModelAttributes _ModelAttributes = new AngleRotationalMotorInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "AngleRotationalMotorInteraction1D", typeof(AngleRotationalMotorInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : RotationalMotorInteraction1D.ModelAttributes {
                public Attribute maxSpeed;
            }
        }

        public partial class FrictionInteraction1D : Interaction1D, IFrictionInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public double _coefficient;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<double> _coefficientFn;

            public FrictionInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public FrictionInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static FrictionInteraction1D Create() => ModelType.CreateInstance() as FrictionInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                // The coefficient scales a load-dependent friction force. At its default of 0 the
                // friction contributes nothing.
                t.Doc = "Describes a dynamic friction interaction constraining one degree of freedom. The friction force will depend on the load on the mainInteraction of the owning AttachmentPairConnector of this interaction.";
                t.Origin = (EntityType)Interaction1D.ModelType;
                t.CompiledConstructor = typeof(FrictionInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(FrictionInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(FrictionInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(FrictionInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Attribute coefficient = new Attribute { Name = Brick.Name.Unsafe("coefficient"), Type = _Real.ModelType };
                _ModelAttributes.coefficient = coefficient;
                coefficient.Value = _Real.ModelType.CreateValue();
                coefficient.Value.Val = 0;
                coefficient.Value.Name = Brick.Name.Unsafe("coefficient");
                t.AddAttribute(coefficient);

                t.LoadState = LoadState.Loaded;
            }

            public double Coefficient {
                get {
                    if (_coefficientFn == null) {
                        return _coefficient;
                    }
                    var fn = _coefficientFn;
                    // Circular bindings on Coefficient are detected here.
                    _coefficientFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _coefficient = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_coefficientModel, e.Value != null ? e : null);
                    } finally {
                        _coefficientFn = fn;
                    }
                    return _coefficient;
                }
                set {
                    _coefficientFn = null;
                    _coefficient = value;
                    base._triggerUpdateEvent(_ModelAttributes?.coefficient);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _coefficientModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("coefficient"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _coefficientIsDefault => _coefficientModel == null || _coefficientModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _coefficientIsUndefined => _coefficientFn == _undefinedFn_coefficient;

            public static FrictionInteraction1D _preConstructor() {
                var a = new FrictionInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static FrictionInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                _coefficient = 0d;
                _coefficientFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public static double _undefinedFn_coefficient() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.FrictionInteraction1D.coefficient is undefined");
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.FrictionInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static FrictionInteraction1D.ModelAttributes _ModelAttributes = new FrictionInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "FrictionInteraction1D", typeof(FrictionInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : Interaction1D.ModelAttributes {
                public Attribute coefficient;
            }
        }

        public partial class Gear1DInteraction : Interaction, IGear1DInteraction, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public double _internalInertia;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<double> _internalInertiaFn;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Physics.DriveTrain.RotatingShaft _inputShaft;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<Brick.Physics.DriveTrain.RotatingShaft> _inputShaftFn;

            public Gear1DInteraction(Object._OnlyAllocate a) : base(a) {
            }
            public Gear1DInteraction() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static Gear1DInteraction Create() => ModelType.CreateInstance() as Gear1DInteraction;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)Interaction.ModelType;
                t.CompiledConstructor = typeof(Gear1DInteraction).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(Gear1DInteraction).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(Gear1DInteraction).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(Gear1DInteraction).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Attribute internalInertia = new Attribute { Name = Brick.Name.Unsafe("internalInertia"), Type = _Real.ModelType };
                _ModelAttributes.internalInertia = internalInertia;
                internalInertia.Value = _Real.ModelType.CreateValue();
                // A small non-zero default inertia of 0.01.
                internalInertia.Value.Val = 0.01;
                internalInertia.Value.Name = Brick.Name.Unsafe("internalInertia");
                t.AddAttribute(internalInertia);

                Attribute inputShaft = new Attribute { Name = Brick.Name.Unsafe("inputShaft"), Type = Brick.Physics.DriveTrain.RotatingShaft.ModelType };
                _ModelAttributes.inputShaft = inputShaft;
                // inputShaft has no default value. It is left undefined until it is bound or set.
                t.AddAttribute(inputShaft);

                Value interactionType = _String.ModelType.CreateValue();
                interactionType.Val = "Gear1DInteraction";
                interactionType.Name = Brick.Name.Unsafe("interactionType");
                // interactionType is overridden on the default model value instead of being added
                // as a new attribute.
                t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), interactionType);

                t.LoadState = LoadState.Loaded;
            }

            public double InternalInertia {
                get {
                    if (_internalInertiaFn == null) {
                        return _internalInertia;
                    }
                    var fn = _internalInertiaFn;
                    _internalInertiaFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _internalInertia = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_internalInertiaModel, e.Value != null ? e : null);
                    } finally {
                        _internalInertiaFn = fn;
                    }
                    return _internalInertia;
                }
                set {
                    _internalInertiaFn = null;
                    _internalInertia = value;
                    base._triggerUpdateEvent(_ModelAttributes?.internalInertia);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _internalInertiaModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("internalInertia"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _internalInertiaIsDefault => _internalInertiaModel == null || _internalInertiaModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _internalInertiaIsUndefined => _internalInertiaFn == _undefinedFn_internalInertia;

            public Brick.Physics.DriveTrain.RotatingShaft InputShaft {
                get {
                    if (_inputShaftFn == null) {
                        return _inputShaft;
                    }
                    var fn = _inputShaftFn;
                    // Circular bindings on InputShaft are detected here.
                    _inputShaftFn = Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.RotatingShaft>;
                    try {
                        _inputShaft = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_inputShaftModel, e.Value != null ? e : null);
                    } finally {
                        _inputShaftFn = fn;
                    }
                    return _inputShaft;
                }
                set {
                    _inputShaftFn = null;
                    _inputShaft = value;
                    base._triggerUpdateEvent(_ModelAttributes?.inputShaft);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _inputShaftModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("inputShaft"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _inputShaftIsDefault => _inputShaftModel == null || _inputShaftModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _inputShaftIsUndefined => _inputShaftFn == _undefinedFn_inputShaft;

            public static Gear1DInteraction _preConstructor() {
                var a = new Gear1DInteraction(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static Gear1DInteraction _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                // The inherited _interactionType is fixed to match the model value set in
                // _initModel.
                _interactionType = "Gear1DInteraction";
                _interactionTypeFn = null;
                _internalInertia = 0.01;
                _internalInertiaFn = null;
                // Reading InputShaft before it is bound or assigned throws the "inputShaft is
                // undefined" exception.
                _inputShaftFn = _undefinedFn_inputShaft;
            }
            public void _initialize() {
                base._initialize();
            }
            public static double _undefinedFn_internalInertia() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.Gear1DInteraction.internalInertia is undefined");
            }
            public static Brick.Physics.DriveTrain.RotatingShaft _undefinedFn_inputShaft() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.Gear1DInteraction.inputShaft is undefined");
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                // The shaft is initialised before OnInit only when one has been assigned. A
                // placeholder Fn leaves _inputShaft null, so it is skipped.
                if (_inputShaft != null) {
                    _inputShaft._TriggerOnInit();
                }
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.Gear1DInteraction"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Gear1DInteraction.ModelAttributes _ModelAttributes = new Gear1DInteraction.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "Gear1DInteraction", typeof(Gear1DInteraction), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : Interaction.ModelAttributes {
                public Attribute internalInertia;
                public Attribute inputShaft;
            }
        }

        public partial class LockInteraction1D : Interaction1D, ILockInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public double _position;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Func<double> _positionFn;

            public LockInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public LockInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static LockInteraction1D Create() => ModelType.CreateInstance() as LockInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "Describes a motor interaction constraining one degree of freedom";
                t.Origin = (EntityType)Interaction1D.ModelType;
                t.CompiledConstructor = typeof(LockInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(LockInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(LockInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(LockInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Attribute position = new Attribute { Name = Brick.Name.Unsafe("position"), Type = _Real.ModelType };
                _ModelAttributes.position = position;
                position.Value = _Real.ModelType.CreateValue();
                // The locked position defaults to 0.
                position.Value.Val = 0;
                position.Value.Name = Brick.Name.Unsafe("position");
                t.AddAttribute(position);

                t.LoadState = LoadState.Loaded;
            }

            public double Position {
                get {
                    if (_positionFn == null) {
                        return _position;
                    }
                    var fn = _positionFn;
                    // Circular bindings on Position are detected here.
                    _positionFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _position = fn();
                    } catch (CircularEvaluationException e) {
                        throw new CircularEvaluationException(_positionModel, e.Value != null ? e : null);
                    } finally {
                        _positionFn = fn;
                    }
                    return _position;
                }
                set {
                    _positionFn = null;
                    _position = value;
                    base._triggerUpdateEvent(_ModelAttributes?.position);
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Value _positionModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("position"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _positionIsDefault => _positionModel == null || _positionModel.IsDefault;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _positionIsUndefined => _positionFn == _undefinedFn_position;

            public static LockInteraction1D _preConstructor() {
                var a = new LockInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static LockInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                _position = 0d;
                _positionFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public static double _undefinedFn_position() {
                throw new System.Exception("Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D.position is undefined");
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static LockInteraction1D.ModelAttributes _ModelAttributes = new LockInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "LockInteraction1D", typeof(LockInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : Interaction1D.ModelAttributes {
                public Attribute position;
            }
        }

        public partial class RelativeDistanceInteraction1D : Interaction1D, IRelativeDistanceInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public RelativeDistanceInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public RelativeDistanceInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static RelativeDistanceInteraction1D Create() => ModelType.CreateInstance() as RelativeDistanceInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)Interaction1D.ModelType;
                t.CompiledConstructor = typeof(RelativeDistanceInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(RelativeDistanceInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(RelativeDistanceInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(RelativeDistanceInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Value interactionType = _String.ModelType.CreateValue();
                // The type tag stored in the model default. It must stay the same as the string
                // set in _preInitialize.
                interactionType.Val = "RelativeDistance";
                interactionType.Name = Brick.Name.Unsafe("interactionType");
                t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), interactionType);

                t.LoadState = LoadState.Loaded;
            }

            public static RelativeDistanceInteraction1D _preConstructor() {
                var a = new RelativeDistanceInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static RelativeDistanceInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                // Must match the interactionType set in _initModel.
                _interactionType = "RelativeDistance";
                _interactionTypeFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static RelativeDistanceInteraction1D.ModelAttributes _ModelAttributes = new RelativeDistanceInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "RelativeDistanceInteraction1D", typeof(RelativeDistanceInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : Interaction1D.ModelAttributes {
            }
        }

        public partial class RotationalFrictionInteraction1D : FrictionInteraction1D, IRotationalFrictionInteraction1D, IFrictionInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public RotationalFrictionInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public RotationalFrictionInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static RotationalFrictionInteraction1D Create() => ModelType.CreateInstance() as RotationalFrictionInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "Describes a friction interaction constraining one degree of freedom";
                t.Origin = (EntityType)FrictionInteraction1D.ModelType;
                t.CompiledConstructor = typeof(RotationalFrictionInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(RotationalFrictionInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(RotationalFrictionInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(RotationalFrictionInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());
                // Adds no attributes. Only the type identity and its origin differ from the base
                // friction.
                t.LoadState = LoadState.Loaded;
            }

            public static RotationalFrictionInteraction1D _preConstructor() {
                var a = new RotationalFrictionInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static RotationalFrictionInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
            }
            public void _initialize() {
                base._initialize();
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.RotationalFrictionInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static RotationalFrictionInteraction1D.ModelAttributes _ModelAttributes = new RotationalFrictionInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "RotationalFrictionInteraction1D", typeof(RotationalFrictionInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : FrictionInteraction1D.ModelAttributes {
            }
        }

        public partial class RotationalLockInteraction1D : LockInteraction1D, IRotationalLockInteraction1D, ILockInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public RotationalLockInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public RotationalLockInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static RotationalLockInteraction1D Create() => ModelType.CreateInstance() as RotationalLockInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)LockInteraction1D.ModelType;
                t.CompiledConstructor = typeof(RotationalLockInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(RotationalLockInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(RotationalLockInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(RotationalLockInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Value interactionType = _String.ModelType.CreateValue();
                // Must stay the same as _interactionType set in _preInitialize.
                interactionType.Val = "RotationalLock";
                interactionType.Name = Brick.Name.Unsafe("interactionType");
                t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), interactionType);

                t.LoadState = LoadState.Loaded;
            }

            public static RotationalLockInteraction1D _preConstructor() {
                var a = new RotationalLockInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static RotationalLockInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                // Kept the same as the model default above.
                _interactionType = "RotationalLock";
                _interactionTypeFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static RotationalLockInteraction1D.ModelAttributes _ModelAttributes = new RotationalLockInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "RotationalLockInteraction1D", typeof(RotationalLockInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : LockInteraction1D.ModelAttributes {
            }
        }

        public partial class RotationalMotorInteraction1D : MotorInteraction1D, IRotationalMotorInteraction1D, IMotorInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public RotationalMotorInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public RotationalMotorInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static RotationalMotorInteraction1D Create() => ModelType.CreateInstance() as RotationalMotorInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)MotorInteraction1D.ModelType;
                t.CompiledConstructor = typeof(RotationalMotorInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(RotationalMotorInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(RotationalMotorInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(RotationalMotorInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Value interactionType = _String.ModelType.CreateValue();
                // Must stay the same as _interactionType set in _preInitialize.
                interactionType.Val = "RotationalMotor";
                interactionType.Name = Brick.Name.Unsafe("interactionType");
                t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), interactionType);

                t.LoadState = LoadState.Loaded;
            }

            public static RotationalMotorInteraction1D _preConstructor() {
                var a = new RotationalMotorInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static RotationalMotorInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                _interactionType = "RotationalMotor";
                _interactionTypeFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static RotationalMotorInteraction1D.ModelAttributes _ModelAttributes = new RotationalMotorInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "RotationalMotorInteraction1D", typeof(RotationalMotorInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : MotorInteraction1D.ModelAttributes {
            }
        }

        public partial class RotationalRangeMinMaxInteraction1D : RangeMinMaxInteraction1D, IRotationalRangeMinMaxInteraction1D, IRangeMinMaxInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public RotationalRangeMinMaxInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public RotationalRangeMinMaxInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static RotationalRangeMinMaxInteraction1D Create() => ModelType.CreateInstance() as RotationalRangeMinMaxInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)RangeMinMaxInteraction1D.ModelType;
                t.CompiledConstructor = typeof(RotationalRangeMinMaxInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(RotationalRangeMinMaxInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(RotationalRangeMinMaxInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(RotationalRangeMinMaxInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Value interactionType = _String.ModelType.CreateValue();
                // Must stay the same as _interactionType set in _preInitialize.
                interactionType.Val = "RotationalRange";
                interactionType.Name = Brick.Name.Unsafe("interactionType");
                t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), interactionType);

                t.LoadState = LoadState.Loaded;
            }

            public static RotationalRangeMinMaxInteraction1D _preConstructor() {
                var a = new RotationalRangeMinMaxInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static RotationalRangeMinMaxInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                _interactionType = "RotationalRange";
                _interactionTypeFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static RotationalRangeMinMaxInteraction1D.ModelAttributes _ModelAttributes = new RotationalRangeMinMaxInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "RotationalRangeMinMaxInteraction1D", typeof(RotationalRangeMinMaxInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : RangeMinMaxInteraction1D.ModelAttributes {
            }
        }

        public partial class StaticFrictionInteraction1D : Interaction1D, IStaticFrictionInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public StaticFrictionInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public StaticFrictionInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static StaticFrictionInteraction1D Create() => ModelType.CreateInstance() as StaticFrictionInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                // Static friction reuses the inherited force limits as the friction bound instead
                // of adding new attributes.
                t.Doc = "A constant friction force, which resist motion in the direction of this interaction.";
                t.Origin = (EntityType)Interaction1D.ModelType;
                t.CompiledConstructor = typeof(StaticFrictionInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(StaticFrictionInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(StaticFrictionInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(StaticFrictionInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Value minForce = _Real.ModelType.CreateValue();
                // The defaults override the inherited infinite limits with 0, so no friction is
                // applied until a limit is set.
                minForce.Val = 0;
                minForce.Name = Brick.Name.Unsafe("minForce");
                t.DefaultValue.Set(Brick.Name.Unsafe("minForce"), minForce);

                Value maxForce = _Real.ModelType.CreateValue();
                maxForce.Val = 0;
                maxForce.Name = Brick.Name.Unsafe("maxForce");
                t.DefaultValue.Set(Brick.Name.Unsafe("maxForce"), maxForce);

                t.LoadState = LoadState.Loaded;
            }

            public static StaticFrictionInteraction1D _preConstructor() {
                var a = new StaticFrictionInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static StaticFrictionInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                // Mirrors the 0 defaults in the model value, replacing the infinities set by
                // Interaction1D._preInitialize, which runs first.
                _minForce = 0d;
                _minForceFn = null;
                _maxForce = 0d;
                _maxForceFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.StaticFrictionInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static StaticFrictionInteraction1D.ModelAttributes _ModelAttributes = new StaticFrictionInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "StaticFrictionInteraction1D", typeof(StaticFrictionInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : Interaction1D.ModelAttributes {
            }
        }

        public partial class StaticRotationalFrictionInteraction1D : StaticFrictionInteraction1D, IStaticRotationalFrictionInteraction1D, IStaticFrictionInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public StaticRotationalFrictionInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public StaticRotationalFrictionInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static StaticRotationalFrictionInteraction1D Create() => ModelType.CreateInstance() as StaticRotationalFrictionInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "Describes a rotational static friction interaction constraining one degree of freedom";
                t.Origin = (EntityType)StaticFrictionInteraction1D.ModelType;
                t.CompiledConstructor = typeof(StaticRotationalFrictionInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(StaticRotationalFrictionInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(StaticRotationalFrictionInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(StaticRotationalFrictionInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());
                // No new attributes. The force limits of 0 are inherited from static friction.
                t.LoadState = LoadState.Loaded;
            }

            public static StaticRotationalFrictionInteraction1D _preConstructor() {
                var a = new StaticRotationalFrictionInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static StaticRotationalFrictionInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
            }
            public void _initialize() {
                base._initialize();
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.StaticRotationalFrictionInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static StaticRotationalFrictionInteraction1D.ModelAttributes _ModelAttributes = new StaticRotationalFrictionInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "StaticRotationalFrictionInteraction1D", typeof(StaticRotationalFrictionInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : StaticFrictionInteraction1D.ModelAttributes {
            }
        }

        public partial class StaticTranslationalFrictionInteraction1D : StaticFrictionInteraction1D, IStaticTranslationalFrictionInteraction1D, IStaticFrictionInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public StaticTranslationalFrictionInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public StaticTranslationalFrictionInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static StaticTranslationalFrictionInteraction1D Create() => ModelType.CreateInstance() as StaticTranslationalFrictionInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "Describes a translational static friction interaction constraining one degree of freedom";
                t.Origin = (EntityType)StaticFrictionInteraction1D.ModelType;
                t.CompiledConstructor = typeof(StaticTranslationalFrictionInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(StaticTranslationalFrictionInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(StaticTranslationalFrictionInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(StaticTranslationalFrictionInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());
                // No new attributes. The force limits of 0 are inherited from static friction.
                t.LoadState = LoadState.Loaded;
            }

            public static StaticTranslationalFrictionInteraction1D _preConstructor() {
                var a = new StaticTranslationalFrictionInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static StaticTranslationalFrictionInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
            }
            public void _initialize() {
                base._initialize();
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static StaticTranslationalFrictionInteraction1D.ModelAttributes _ModelAttributes = new StaticTranslationalFrictionInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "StaticTranslationalFrictionInteraction1D", typeof(StaticTranslationalFrictionInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : StaticFrictionInteraction1D.ModelAttributes {
            }
        }

        public partial class TranslationalFrictionInteraction1D : FrictionInteraction1D, ITranslationalFrictionInteraction1D, IFrictionInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public TranslationalFrictionInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public TranslationalFrictionInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static TranslationalFrictionInteraction1D Create() => ModelType.CreateInstance() as TranslationalFrictionInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "Describes a friction interaction constraining one degree of freedom";
                t.Origin = (EntityType)FrictionInteraction1D.ModelType;
                t.CompiledConstructor = typeof(TranslationalFrictionInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(TranslationalFrictionInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(TranslationalFrictionInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(TranslationalFrictionInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());
                // No new attributes. The coefficient of 0 is inherited.
                t.LoadState = LoadState.Loaded;
            }

            public static TranslationalFrictionInteraction1D _preConstructor() {
                var a = new TranslationalFrictionInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static TranslationalFrictionInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
            }
            public void _initialize() {
                base._initialize();
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.TranslationalFrictionInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static TranslationalFrictionInteraction1D.ModelAttributes _ModelAttributes = new TranslationalFrictionInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "TranslationalFrictionInteraction1D", typeof(TranslationalFrictionInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : FrictionInteraction1D.ModelAttributes {
            }
        }

        public partial class TranslationalLockInteraction1D : LockInteraction1D, ITranslationalLockInteraction1D, ILockInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public TranslationalLockInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public TranslationalLockInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static TranslationalLockInteraction1D Create() => ModelType.CreateInstance() as TranslationalLockInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)LockInteraction1D.ModelType;
                t.CompiledConstructor = typeof(TranslationalLockInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(TranslationalLockInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(TranslationalLockInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(TranslationalLockInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Value interactionType = _String.ModelType.CreateValue();
                // Must stay the same as _interactionType set in _preInitialize.
                interactionType.Val = "TranslationalLock";
                interactionType.Name = Brick.Name.Unsafe("interactionType");
                t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), interactionType);

                t.LoadState = LoadState.Loaded;
            }

            public static TranslationalLockInteraction1D _preConstructor() {
                var a = new TranslationalLockInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static TranslationalLockInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                _interactionType = "TranslationalLock";
                _interactionTypeFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.TranslationalLockInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static TranslationalLockInteraction1D.ModelAttributes _ModelAttributes = new TranslationalLockInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "TranslationalLockInteraction1D", typeof(TranslationalLockInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : LockInteraction1D.ModelAttributes {
            }
        }

        public partial class TranslationalMotorInteraction1D : MotorInteraction1D, ITranslationalMotorInteraction1D, IMotorInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public TranslationalMotorInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public TranslationalMotorInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static TranslationalMotorInteraction1D Create() => ModelType.CreateInstance() as TranslationalMotorInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)MotorInteraction1D.ModelType;
                t.CompiledConstructor = typeof(TranslationalMotorInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(TranslationalMotorInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(TranslationalMotorInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(TranslationalMotorInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Value interactionType = _String.ModelType.CreateValue();
                // Must stay the same as _interactionType set in _preInitialize.
                interactionType.Val = "TranslationalMotor";
                interactionType.Name = Brick.Name.Unsafe("interactionType");
                t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), interactionType);

                t.LoadState = LoadState.Loaded;
            }

            public static TranslationalMotorInteraction1D _preConstructor() {
                var a = new TranslationalMotorInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static TranslationalMotorInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                _interactionType = "TranslationalMotor";
                _interactionTypeFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.TranslationalMotorInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static TranslationalMotorInteraction1D.ModelAttributes _ModelAttributes = new TranslationalMotorInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "TranslationalMotorInteraction1D", typeof(TranslationalMotorInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : MotorInteraction1D.ModelAttributes {
            }
        }

        public partial class TranslationalRangeMinMaxInteraction1D : RangeMinMaxInteraction1D, ITranslationalRangeMinMaxInteraction1D, IRangeMinMaxInteraction1D, IInteraction1D, IInteraction, IObject
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public TranslationalRangeMinMaxInteraction1D(Object._OnlyAllocate a) : base(a) {
            }
            public TranslationalRangeMinMaxInteraction1D() {
            }

            public object this[string name] {
                get => base[name];
                set => base[name] = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static TranslationalRangeMinMaxInteraction1D Create() => ModelType.CreateInstance() as TranslationalRangeMinMaxInteraction1D;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)RangeMinMaxInteraction1D.ModelType;
                t.CompiledConstructor = typeof(TranslationalRangeMinMaxInteraction1D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(TranslationalRangeMinMaxInteraction1D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(TranslationalRangeMinMaxInteraction1D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(TranslationalRangeMinMaxInteraction1D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

                Value interactionType = _String.ModelType.CreateValue();
                // Must stay the same as _interactionType set in _preInitialize.
                interactionType.Val = "TranslationalRange";
                interactionType.Name = Brick.Name.Unsafe("interactionType");
                t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), interactionType);

                t.LoadState = LoadState.Loaded;
            }

            public static TranslationalRangeMinMaxInteraction1D _preConstructor() {
                var a = new TranslationalRangeMinMaxInteraction1D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                a._preInitialize();
                return a;
            }
            public static TranslationalRangeMinMaxInteraction1D _constructor() {
                var a = _preConstructor();
                a._initialize();
                a._TriggerOnInit();
                return a;
            }
            public void _defaultAllocator() {
                base._defaultAllocator();
            }
            public void _preInitialize() {
                base._preInitialize();
                _interactionType = "TranslationalRange";
                _interactionTypeFn = null;
            }
            public void _initialize() {
                base._initialize();
            }
            public override void _TriggerOnInit() {
                if (_initialized) {
                    return;
                }
                _initialized = true;
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static TranslationalRangeMinMaxInteraction1D.ModelAttributes _ModelAttributes = new TranslationalRangeMinMaxInteraction1D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairInteraction", "TranslationalRangeMinMaxInteraction1D", typeof(TranslationalRangeMinMaxInteraction1D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes : RangeMinMaxInteraction1D.ModelAttributes {
            }
        }

        public interface IAngleRotationalMotorInteraction1D : IRotationalMotorInteraction1D, IMotorInteraction1D, IInteraction1D, IInteraction, IObject {
            double MaxSpeed { get; set; }
        }

        public interface IFrictionInteraction1D : IInteraction1D, IInteraction, IObject {
            double Coefficient { get; set; }
        }

        public interface IGear1DInteraction : IInteraction, IObject {
            double InternalInertia { get; set; }
            Brick.Physics.DriveTrain.RotatingShaft InputShaft { get; set; }
        }

        public interface IInteraction1D : IInteraction, IObject {
            bool ConstrainDof { get; set; }
            double MinForce { get; set; }
            double MaxForce { get; set; }
        }

        public interface ILockInteraction1D : IInteraction1D, IInteraction, IObject {
            double Position { get; set; }
        }

        public interface IMotorInteraction1D : IInteraction1D, IInteraction, IObject {
            bool LockAtZeroSpeed { get; set; }
            double Speed { get; set; }
            double ConstantForce { get; set; }
            bool EnableConstantForce { get; set; }
        }

        public interface IRangeMinMaxInteraction1D : IInteraction1D, IInteraction, IObject {
            double MinValue { get; set; }
            double MaxValue { get; set; }
        }

        public interface IRelativeDistanceInteraction1D : IInteraction1D {
        }

        public interface IRotationalFrictionInteraction1D : IFrictionInteraction1D {
        }

        public interface IRotationalLockInteraction1D : ILockInteraction1D {
        }

        public interface IRotationalMotorInteraction1D : IMotorInteraction1D {
        }

        public interface IRotationalRangeMinMaxInteraction1D : IRangeMinMaxInteraction1D {
        }

        public interface IStaticFrictionInteraction1D : IInteraction1D {
        }

        public interface IStaticRotationalFrictionInteraction1D : IStaticFrictionInteraction1D {
        }

        public interface IStaticTranslationalFrictionInteraction1D : IStaticFrictionInteraction1D {
        }

        public interface ITranslationalFrictionInteraction1D : IFrictionInteraction1D {
        }

        public interface ITranslationalLockInteraction1D : ILockInteraction1D {
        }

        public interface ITranslationalMotorInteraction1D : IMotorInteraction1D {
        }

        public interface ITranslationalRangeMinMaxInteraction1D : IRangeMinMaxInteraction1D {
        }
    }

}
