/*
 * Defines three keyboard model types: a key event with modifier flags, a timed action bound to a
 * key, and a named key. Each is bound to a runtime EntityType under the Keyboard namespace of the
 * module. A class's ModelType getter registers it once through registerModel, then fills that
 * EntityType in _initModel with reflection handles to _constructor, _preConstructor,
 * _preInitialize and _initialize, plus one Attribute per model property. Construction runs
 * _preConstructor (allocate, attach the type's default value, reset fields), then _initialize,
 * then _TriggerOnInit, which reaches OnInit at most once per instance. Each model property pairs a
 * backing field with an optional Func: null means a stored value, non-null means it is re-run on
 * every read, and assigning clears it and signals an update.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Brick {

    public class Keyboard {

        /// <summary>
        /// A single key press: the key string plus four modifier flags, with ToString giving a
        /// readable chord such as alt-ctrl-x.
        /// </summary>
        public class Event : Object, IEvent, IObject {

            /// <summary>
            /// Public and not readonly, so reassigning it changes what both Event.IsEsc and
            /// KeyboardAction.IsEsc match.
            /// </summary>
            public static string EscKey = "\x1b"; // escape

            /// <summary>
            /// Reads Key, so it throws if Key still holds the undefined placeholder that
            /// _preInitialize installs.
            /// </summary>
            public bool IsEsc => Key == EscKey;

            /// <summary>
            /// Label for the meta modifier in ToString: "meta" on Linux, "⌘" on macOS, and "⊞" on
            /// any other platform, Windows included. It is recomputed on each read.
            /// </summary>
            private static string metaKeyString {
                get {
                    if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                        return "meta";

                    if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                        return "⌘";

                    return "⊞";
                }
            }

            /// <summary>
            /// Builds the chord by prepending meta, then ctrl, then alt, so the result reads
            /// alt-ctrl-meta-key. For example, Key "k" with AltKey and MetaKey set on macOS goes
            /// "k", then "⌘-k", then "alt-⌘-k". ShiftKey is never included.
            /// </summary>
            public override string ToString() {
                
                // Escape short-circuits: "esc" is returned even when modifier flags are set, and
                // this runs before Key is read again below.
                if(IsEsc)
                    return "esc";
                
                // A null stored key becomes the empty string, so modifiers alone render with a
                // trailing dash, e.g. "ctrl-".
                string str = Key ?? ""; 
                
                if (MetaKey)
                    str = metaKeyString + "-" +  str;
                
                if (CtrlKey)
                    str = "ctrl-"+str;
                
                if (AltKey)
                    str = "alt-"+str;
                
                return str;
            }

            /// <summary>
            /// Null until registerModel runs; ModelType calls registerModel before it reads this
            /// field.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;
            /// <summary>
            /// Each model property has a backing field that holds its last value and an Fn field.
            /// When the Fn is non-null the getter recomputes the value from it; when it is null the
            /// field itself is the value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public string _key;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<string> _keyFn;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _altKey;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<bool> _altKeyFn;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _shiftKey;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<bool> _shiftKeyFn;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _ctrlKey;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<bool> _ctrlKeyFn;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _metaKey;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<bool> _metaKeyFn;

            /// <summary>
            /// Dotted path under which this class is registered with ModelRegistry; it mirrors the
            /// Keyboard namespace and the Event node that registerModel looks up.
            /// </summary>
            public static TypePath ModelPath = new TypePath(Path.Unsafe("Keyboard.Event"), null);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ModelAttributes _ModelAttributes = new ModelAttributes();

            /// <summary>
            /// Makes registerModel's namespace lookup and ModelRegistry registration happen once
            /// per class.
            /// </summary>
            private static bool _isRegistered = false;

            /// <summary>
            /// One field per model attribute, filled by _initModel in the same order the attributes
            /// are added to the type.
            /// </summary>
            public class ModelAttributes {
                public Attribute key;
                public Attribute altKey;
                public Attribute shiftKey;
                public Attribute ctrlKey;
                public Attribute metaKey;
            }

            /// <summary>
            /// Runs none of _preInitialize, _initialize or _TriggerOnInit; _constructor performs
            /// those steps.
            /// </summary>
            public Event() {
            }

            /// <summary>
            /// Allocation-only path taken by _preConstructor; field setup is left to
            /// _preInitialize.
            /// </summary>
            public Event(Object._OnlyAllocate allocate) : base(allocate) {
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static Event Create() {
                // Goes through ModelType, so the first call also registers and initializes the
                // model. The as-cast yields null if CreateInstance returns something that is not
                // an Event.
                return ModelType.CreateInstance() as Event;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    // Must run first because _modelType is null before it. The model is then
                    // filled only while still Uninitialized, so a node already Loading or Loaded
                    // is returned as is.
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Marks the type Loading first and Loaded only after every attribute is added. The
            /// four handles are found by name through reflection, so renaming _constructor,
            /// _preConstructor, _preInitialize or _initialize makes GetMethod return null, and
            /// Expression.Call then throws on a null constructor handle.
            /// </summary>
            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.CompiledConstructor = typeof(Event).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(Event).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(Event).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(Event).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // Default values of this type come from _constructor, both as a delegate and as a
                // LINQ expression calling the same static method.
                t.DefaultValue.ValFn = new Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

                // key gets no default Value, which matches _preInitialize leaving Key undefined
                // rather than empty.
                Attribute key = new Attribute { Name = Name.Unsafe("key"), Type = _String.ModelType };
                _ModelAttributes.key = key;
                t.AddAttribute(key);

                // Each modifier flag gets a Bool default of false, mirroring the false backing
                // values set in _preInitialize.
                Attribute altKey = new Attribute { Name = Name.Unsafe("altKey"), Type = _Bool.ModelType };
                _ModelAttributes.altKey = altKey;
                altKey.Value = _Bool.ModelType.CreateValue();
                altKey.Value.Val = false;
                altKey.Value.Name = Name.Unsafe("altKey");
                t.AddAttribute(altKey);

                Attribute shiftKey = new Attribute { Name = Name.Unsafe("shiftKey"), Type = _Bool.ModelType };
                _ModelAttributes.shiftKey = shiftKey;
                shiftKey.Value = _Bool.ModelType.CreateValue();
                shiftKey.Value.Val = false;
                shiftKey.Value.Name = Name.Unsafe("shiftKey");
                t.AddAttribute(shiftKey);

                Attribute ctrlKey = new Attribute { Name = Name.Unsafe("ctrlKey"), Type = _Bool.ModelType };
                _ModelAttributes.ctrlKey = ctrlKey;
                ctrlKey.Value = _Bool.ModelType.CreateValue();
                ctrlKey.Value.Val = false;
                ctrlKey.Value.Name = Name.Unsafe("ctrlKey");
                t.AddAttribute(ctrlKey);

                Attribute metaKey = new Attribute { Name = Name.Unsafe("metaKey"), Type = _Bool.ModelType };
                _ModelAttributes.metaKey = metaKey;
                metaKey.Value = _Bool.ModelType.CreateValue();
                metaKey.Value.Val = false;
                metaKey.Value.Name = Name.Unsafe("metaKey");
                t.AddAttribute(metaKey);

                t.LoadState = LoadState.Loaded;
            }

            /// <summary>
            /// Binds this class to its EntityType, once. If the Keyboard namespace already holds an
            /// Event node, only its NativeType is set and its load state is left as it was.
            /// Otherwise a new Uninitialized node is added whose Loader defers _initModel. The flag
            /// is set before the lookup, so a nested call made during registration returns at once.
            /// </summary>
            internal static void registerModel() {
                if (_isRegistered)
                    return;
                _isRegistered = true;

                ScannableNamespace ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Keyboard"));
                EntityType t = ns.GetChildNode<EntityType>((string)Name.Unsafe("Event"));
                if (t != null) {
                    t.NativeType = typeof(Event);
                } else {
                    t = new EntityType {
                        Name = Name.Unsafe("Event"),
                        NativeType = typeof(Event)
                    };
                    t.LoadState = LoadState.Uninitialized;
                    // The lambda captures t, so the Loader initializes this exact node whenever it
                    // is invoked; ModelType may also call _initModel on it directly while it is
                    // Uninitialized.
                    t.Loader = () => _initModel(t);
                    ns.AddChildNode(t);
                }
                _modelType = t;
                // Uses t.NativeType, which both branches above have just set to typeof(Event).
                ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = t.NativeType });
            }

            public string Key {
                // With no Fn, the stored field is returned. Otherwise the Fn is swapped for the
                // circular-evaluation sentinel while it runs, so a nested read of Key reaches the
                // sentinel instead of recursing into the Fn. The result is cached in _key, and
                // finally restores the Fn, so the next read recomputes.
                get {
                    if (_keyFn == null)
                        return _key;
                    Func<string> fn = _keyFn;
                    _keyFn = Object._circularEvaluationSentinel<string>;
                    try {
                        _key = fn();
                    } catch (CircularEvaluationException ex) {
                        // Rethrown tagged with this attribute's model value; the caught exception
                        // is passed on only when its Value is set, otherwise null is passed.
                        throw new CircularEvaluationException(_keyModel, ex.Value != null ? ex : null);
                    } finally {
                        _keyFn = fn;
                    }
                    return _key;
                }
                // Assigning detaches any Fn, so the value becomes fixed, and then signals the
                // change with this attribute's descriptor, which is null before _initModel.
                set {
                    _keyFn = null;
                    _key = value;
                    _triggerUpdateEvent(_ModelAttributes?.key);
                }
            }

            /// <summary>
            /// Looks up the element named key in the attached model value; null when no model value
            /// is attached.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _keyModel => _ModelValue?.LocateElement(Name.Unsafe("key"));

            /// <summary>
            /// True when there is no model element, and also when the element reports itself as
            /// default.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _keyIsDefault => _keyModel == null || _keyModel.IsDefault;

            /// <summary>
            /// Delegate equality compares method and target, so this is true exactly while the
            /// placeholder from _preInitialize is installed and false after any assignment.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _keyIsUndefined => _keyFn == new Func<string>(_undefinedFn_key);

            /// <summary>
            /// Same lazy read and sentinel guard as Key. An Fn that throws any exception other than
            /// CircularEvaluationException propagates it unchanged once finally has restored the
            /// Fn.
            /// </summary>
            public bool AltKey {
                get {
                    if (_altKeyFn == null)
                        return _altKey;
                    Func<bool> fn = _altKeyFn;
                    _altKeyFn = Object._circularEvaluationSentinel<bool>;
                    try {
                        _altKey = fn();
                    } catch (CircularEvaluationException ex) {
                        throw new CircularEvaluationException(_altKeyModel, ex.Value != null ? ex : null);
                    } finally {
                        _altKeyFn = fn;
                    }
                    return _altKey;
                }
                set {
                    _altKeyFn = null;
                    _altKey = value;
                    _triggerUpdateEvent(_ModelAttributes?.altKey);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _altKeyModel => _ModelValue?.LocateElement(Name.Unsafe("altKey"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _altKeyIsDefault => _altKeyModel == null || _altKeyModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _altKeyIsUndefined => _altKeyFn == new Func<bool>(_undefinedFn_altKey);

            /// <summary>
            /// Stored and modelled like the other flags but left out of ToString, so a shift chord
            /// prints as the bare key.
            /// </summary>
            public bool ShiftKey {
                get {
                    if (_shiftKeyFn == null)
                        return _shiftKey;
                    Func<bool> fn = _shiftKeyFn;
                    _shiftKeyFn = Object._circularEvaluationSentinel<bool>;
                    try {
                        _shiftKey = fn();
                    } catch (CircularEvaluationException ex) {
                        throw new CircularEvaluationException(_shiftKeyModel, ex.Value != null ? ex : null);
                    } finally {
                        _shiftKeyFn = fn;
                    }
                    return _shiftKey;
                }
                set {
                    _shiftKeyFn = null;
                    _shiftKey = value;
                    _triggerUpdateEvent(_ModelAttributes?.shiftKey);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _shiftKeyModel => _ModelValue?.LocateElement(Name.Unsafe("shiftKey"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _shiftKeyIsDefault => _shiftKeyModel == null || _shiftKeyModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _shiftKeyIsUndefined => _shiftKeyFn == new Func<bool>(_undefinedFn_shiftKey);

            /// <summary>
            /// Same pattern as the other flags; ToString places it between alt and meta.
            /// </summary>
            public bool CtrlKey {
                get {
                    if (_ctrlKeyFn == null)
                        return _ctrlKey;
                    Func<bool> fn = _ctrlKeyFn;
                    _ctrlKeyFn = Object._circularEvaluationSentinel<bool>;
                    try {
                        _ctrlKey = fn();
                    } catch (CircularEvaluationException ex) {
                        throw new CircularEvaluationException(_ctrlKeyModel, ex.Value != null ? ex : null);
                    } finally {
                        _ctrlKeyFn = fn;
                    }
                    return _ctrlKey;
                }
                set {
                    _ctrlKeyFn = null;
                    _ctrlKey = value;
                    _triggerUpdateEvent(_ModelAttributes?.ctrlKey);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _ctrlKeyModel => _ModelValue?.LocateElement(Name.Unsafe("ctrlKey"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _ctrlKeyIsDefault => _ctrlKeyModel == null || _ctrlKeyModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _ctrlKeyIsUndefined => _ctrlKeyFn == new Func<bool>(_undefinedFn_ctrlKey);

            /// <summary>
            /// Rendered in ToString with the platform-specific label from metaKeyString.
            /// </summary>
            public bool MetaKey {
                get {
                    if (_metaKeyFn == null)
                        return _metaKey;
                    Func<bool> fn = _metaKeyFn;
                    _metaKeyFn = Object._circularEvaluationSentinel<bool>;
                    try {
                        _metaKey = fn();
                    } catch (CircularEvaluationException ex) {
                        throw new CircularEvaluationException(_metaKeyModel, ex.Value != null ? ex : null);
                    } finally {
                        _metaKeyFn = fn;
                    }
                    return _metaKey;
                }
                set {
                    _metaKeyFn = null;
                    _metaKey = value;
                    _triggerUpdateEvent(_ModelAttributes?.metaKey);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _metaKeyModel => _ModelValue?.LocateElement(Name.Unsafe("metaKey"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _metaKeyIsDefault => _metaKeyModel == null || _metaKeyModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _metaKeyIsUndefined => _metaKeyFn == new Func<bool>(_undefinedFn_metaKey);

            /// <summary>
            /// First construction stage: allocate without normal construction, point _ModelValue at
            /// the type's DefaultValue (the cast throws if that is not an EntityValue), then reset
            /// fields.
            /// </summary>
            public static Event _preConstructor() {
                Event instance = new Event(Object.OnlyAllocate);
                instance._ModelValue = (EntityValue)ModelType.DefaultValue;
                instance._preInitialize();
                return instance;
            }

            /// <summary>
            /// Full construction in a fixed order: _preConstructor, then _initialize, then
            /// _TriggerOnInit. This is the method the model type records as its constructor and
            /// default-value factory.
            /// </summary>
            public static Event _constructor() {
                Event instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() {
                base._defaultAllocator();
            }

            /// <summary>
            /// Runs after the base reset. Key gets the throwing placeholder, so reading it before
            /// assignment fails; the flags become plain false values with no Fn.
            /// </summary>
            public new void _preInitialize() {
                base._preInitialize();
                _keyFn = _undefinedFn_key;
                _altKey = false;
                _altKeyFn = null;
                _shiftKey = false;
                _shiftKeyFn = null;
                _ctrlKey = false;
                _ctrlKeyFn = null;
                _metaKey = false;
                _metaKeyFn = null;
            }

            public new void _initialize() {
                base._initialize();
            }

            /// <summary>
            /// Installed as _keyFn rather than called directly. The getter invokes it, and because
            /// it throws a plain Exception rather than a CircularEvaluationException, the message
            /// reaches the caller unwrapped.
            /// </summary>
            public static string _undefinedFn_key() {
                throw new Exception("Keyboard.Event.key is undefined");
            }

            /// <summary>
            /// _preInitialize does not install this placeholder, so _altKeyIsUndefined is false
            /// after construction unless this method is assigned to _altKeyFn elsewhere.
            /// </summary>
            public static bool _undefinedFn_altKey() {
                throw new Exception("Keyboard.Event.altKey is undefined");
            }

            public static bool _undefinedFn_shiftKey() {
                throw new Exception("Keyboard.Event.shiftKey is undefined");
            }

            public static bool _undefinedFn_ctrlKey() {
                throw new Exception("Keyboard.Event.ctrlKey is undefined");
            }

            public static bool _undefinedFn_metaKey() {
                throw new Exception("Keyboard.Event.metaKey is undefined");
            }

            /// <summary>
            /// Guarded by _initialized, so OnInit runs at most once per instance through this
            /// method, even if _TriggerOnInit is called again.
            /// </summary>
            public override void _TriggerOnInit() {
                if (_initialized)
                    return;
                _initialized = true;
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

        }

        /// <summary>
        /// An action bound to a key that records when it became active and for how long, and calls
        /// optional OnBegin, OnStep and OnEnd handlers.
        /// </summary>
        public class KeyboardAction : Object, IKeyboardAction, IObject {

            /// <summary>
            /// Same test as Event.IsEsc against the shared EscKey; it throws if Key was never
            /// assigned.
            /// </summary>
            public bool IsEsc => Key == Keyboard.Event.EscKey;

            /// <summary>
            /// Elapsed time since BeginDate, measured at each read. Outside a begin/end span
            /// BeginDate is default(DateTime), so the span counts from that minimum date.
            /// </summary>
            public TimeSpan DurationSpan => DateTime.Now - BeginDate;

            /// <summary>
            /// Reached once through _TriggerOnInit, so each instance that completes initialization
            /// is handed to Engine.Default.
            /// </summary>
            public override void OnInit() {
                Engine.Default.AddKeyboardAction(this);
            }

            /// <summary>
            /// Stamps the start time before setting IsActive and calling OnBegin, so the handler
            /// already sees the action as active with a valid BeginDate. Each assignment raises an
            /// update through its setter.
            /// </summary>
            internal void triggerOnBegin() {
                BeginDate = DateTime.Now;
                IsActive = true;
                OnBegin?.Invoke();
            }

            /// <summary>
            /// Copies the elapsed seconds into Duration before OnStep runs, so the handler reads a
            /// current value. For example, 2.25 s after triggerOnBegin, Duration becomes 2.25. This
            /// relies on triggerOnBegin having set BeginDate.
            /// </summary>
            internal void triggerOnStep() {
                Duration = DurationSpan.TotalSeconds;
                OnStep?.Invoke();
            }

            /// <summary>
            /// OnEnd runs before the reset, so the handler still sees IsActive true and the real
            /// BeginDate. Duration is not cleared and keeps the value from the last step.
            /// </summary>
            internal void triggerOnEnd() {
                OnEnd?.Invoke();
                // new DateTime() equals default(DateTime), the same value _preInitialize uses.
                BeginDate = new DateTime();
                IsActive = false;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public string _key;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<string> _keyFn;
            /// <summary>
            /// Native default is default(DateTime), while the model attribute's default is a typed
            /// Timestamp Null.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DateTime _beginDate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<DateTime> _beginDateFn;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _isActive;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<bool> _isActiveFn;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public double _duration;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<double> _durationFn;
            /// <summary>
            /// The three handler fields hold model Action objects; _TriggerOnInit cascades to them
            /// through these fields.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Action _onBegin;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<Action> _onBeginFn;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Action _onStep;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<Action> _onStepFn;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Action _onEnd;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<Action> _onEndFn;

            /// <summary>
            /// Registered as Keyboard.KeyboardAction, using the same one-time registration scheme
            /// as Event.
            /// </summary>
            public static TypePath ModelPath = new TypePath(Path.Unsafe("Keyboard.KeyboardAction"), null);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ModelAttributes _ModelAttributes = new ModelAttributes();

            private static bool _isRegistered = false;

            public class ModelAttributes {
                public Attribute key;
                public Attribute beginDate;
                public Attribute isActive;
                public Attribute duration;
                public Attribute onBegin;
                public Attribute onStep;
                public Attribute onEnd;
            }

            public KeyboardAction() {
            }

            public KeyboardAction(Object._OnlyAllocate allocate) : base(allocate) {
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static KeyboardAction Create() {
                return ModelType.CreateInstance() as KeyboardAction;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            /// <summary>
            /// Same structure as Event._initModel. Attributes are added in the order key,
            /// beginDate, isActive, duration, onBegin, onStep, onEnd, matching the ModelAttributes
            /// fields.
            /// </summary>
            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.CompiledConstructor = typeof(KeyboardAction).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(KeyboardAction).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(KeyboardAction).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(KeyboardAction).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

                Attribute key = new Attribute { Name = Name.Unsafe("key"), Type = _String.ModelType };
                _ModelAttributes.key = key;
                t.AddAttribute(key);

                // beginDate and the three handlers default to typed Null values, while isActive
                // defaults to false and duration to 0, matching the backing values set in
                // _preInitialize.
                Attribute beginDate = new Attribute { Name = Name.Unsafe("beginDate"), Type = _Timestamp.ModelType };
                _ModelAttributes.beginDate = beginDate;
                beginDate.Value = new Null(_Timestamp.ModelType);
                beginDate.Value.Name = Name.Unsafe("beginDate");
                t.AddAttribute(beginDate);

                Attribute isActive = new Attribute { Name = Name.Unsafe("isActive"), Type = _Bool.ModelType };
                _ModelAttributes.isActive = isActive;
                isActive.Value = _Bool.ModelType.CreateValue();
                isActive.Value.Val = false;
                isActive.Value.Name = Name.Unsafe("isActive");
                t.AddAttribute(isActive);

                Attribute duration = new Attribute { Name = Name.Unsafe("duration"), Type = _Real.ModelType };
                _ModelAttributes.duration = duration;
                duration.Value = _Real.ModelType.CreateValue();
                duration.Value.Val = 0;
                duration.Value.Name = Name.Unsafe("duration");
                t.AddAttribute(duration);

                Attribute onBegin = new Attribute { Name = Name.Unsafe("onBegin"), Type = Action.ModelType };
                _ModelAttributes.onBegin = onBegin;
                onBegin.Value = new Null(Action.ModelType);
                onBegin.Value.Name = Name.Unsafe("onBegin");
                t.AddAttribute(onBegin);

                Attribute onStep = new Attribute { Name = Name.Unsafe("onStep"), Type = Action.ModelType };
                _ModelAttributes.onStep = onStep;
                onStep.Value = new Null(Action.ModelType);
                onStep.Value.Name = Name.Unsafe("onStep");
                t.AddAttribute(onStep);

                Attribute onEnd = new Attribute { Name = Name.Unsafe("onEnd"), Type = Action.ModelType };
                _ModelAttributes.onEnd = onEnd;
                onEnd.Value = new Null(Action.ModelType);
                onEnd.Value.Name = Name.Unsafe("onEnd");
                t.AddAttribute(onEnd);

                t.LoadState = LoadState.Loaded;
            }

            /// <summary>
            /// Same lookup-or-create logic as Event.registerModel, keyed by the KeyboardAction node
            /// in the Keyboard namespace.
            /// </summary>
            internal static void registerModel() {
                if (_isRegistered)
                    return;
                _isRegistered = true;

                ScannableNamespace ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Keyboard"));
                EntityType t = ns.GetChildNode<EntityType>((string)Name.Unsafe("KeyboardAction"));
                if (t != null) {
                    t.NativeType = typeof(KeyboardAction);
                } else {
                    t = new EntityType {
                        Name = Name.Unsafe("KeyboardAction"),
                        NativeType = typeof(KeyboardAction)
                    };
                    t.LoadState = LoadState.Uninitialized;
                    t.Loader = () => _initModel(t);
                    ns.AddChildNode(t);
                }
                _modelType = t;
                ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = t.NativeType });
            }

            public string Key {
                // Same lazy read with circular guard as Event.Key. The placeholder installed by
                // _preInitialize means a read before assignment throws.
                get {
                    if (_keyFn == null)
                        return _key;
                    Func<string> fn = _keyFn;
                    _keyFn = Object._circularEvaluationSentinel<string>;
                    try {
                        _key = fn();
                    } catch (CircularEvaluationException ex) {
                        throw new CircularEvaluationException(_keyModel, ex.Value != null ? ex : null);
                    } finally {
                        _keyFn = fn;
                    }
                    return _key;
                }
                set {
                    _keyFn = null;
                    _key = value;
                    _triggerUpdateEvent(_ModelAttributes?.key);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _keyModel => _ModelValue?.LocateElement(Name.Unsafe("key"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _keyIsDefault => _keyModel == null || _keyModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _keyIsUndefined => _keyFn == new Func<string>(_undefinedFn_key);

            /// <summary>
            /// triggerOnBegin and triggerOnEnd assign this directly, and each assignment detaches
            /// any Fn bound to it.
            /// </summary>
            public DateTime BeginDate {
                get {
                    if (_beginDateFn == null)
                        return _beginDate;
                    Func<DateTime> fn = _beginDateFn;
                    _beginDateFn = Object._circularEvaluationSentinel<DateTime>;
                    try {
                        _beginDate = fn();
                    } catch (CircularEvaluationException ex) {
                        throw new CircularEvaluationException(_beginDateModel, ex.Value != null ? ex : null);
                    } finally {
                        _beginDateFn = fn;
                    }
                    return _beginDate;
                }
                set {
                    _beginDateFn = null;
                    _beginDate = value;
                    _triggerUpdateEvent(_ModelAttributes?.beginDate);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _beginDateModel => _ModelValue?.LocateElement(Name.Unsafe("beginDate"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _beginDateIsDefault => _beginDateModel == null || _beginDateModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _beginDateIsUndefined => _beginDateFn == new Func<DateTime>(_undefinedFn_beginDate);

            /// <summary>
            /// Set true by triggerOnBegin and false by triggerOnEnd; a direct assignment also works
            /// and raises an update.
            /// </summary>
            public bool IsActive {
                get {
                    if (_isActiveFn == null)
                        return _isActive;
                    Func<bool> fn = _isActiveFn;
                    _isActiveFn = Object._circularEvaluationSentinel<bool>;
                    try {
                        _isActive = fn();
                    } catch (CircularEvaluationException ex) {
                        throw new CircularEvaluationException(_isActiveModel, ex.Value != null ? ex : null);
                    } finally {
                        _isActiveFn = fn;
                    }
                    return _isActive;
                }
                set {
                    _isActiveFn = null;
                    _isActive = value;
                    _triggerUpdateEvent(_ModelAttributes?.isActive);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _isActiveModel => _ModelValue?.LocateElement(Name.Unsafe("isActive"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _isActiveIsDefault => _isActiveModel == null || _isActiveModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _isActiveIsUndefined => _isActiveFn == new Func<bool>(_undefinedFn_isActive);

            /// <summary>
            /// Seconds as a double, written by triggerOnStep. It is a snapshot, unlike
            /// DurationSpan, which is computed at read time.
            /// </summary>
            public double Duration {
                get {
                    if (_durationFn == null)
                        return _duration;
                    Func<double> fn = _durationFn;
                    _durationFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _duration = fn();
                    } catch (CircularEvaluationException ex) {
                        throw new CircularEvaluationException(_durationModel, ex.Value != null ? ex : null);
                    } finally {
                        _durationFn = fn;
                    }
                    return _duration;
                }
                set {
                    _durationFn = null;
                    _duration = value;
                    _triggerUpdateEvent(_ModelAttributes?.duration);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _durationModel => _ModelValue?.LocateElement(Name.Unsafe("duration"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _durationIsDefault => _durationModel == null || _durationModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _durationIsUndefined => _durationFn == new Func<double>(_undefinedFn_duration);

            /// <summary>
            /// When bound to an Fn, each read re-evaluates it, so triggerOnBegin invokes whichever
            /// action the Fn yields at that moment. A null result is skipped by the
            /// null-conditional invoke.
            /// </summary>
            public Action OnBegin {
                get {
                    if (_onBeginFn == null)
                        return _onBegin;
                    Func<Action> fn = _onBeginFn;
                    _onBeginFn = Object._circularEvaluationSentinel<Action>;
                    try {
                        _onBegin = fn();
                    } catch (CircularEvaluationException ex) {
                        throw new CircularEvaluationException(_onBeginModel, ex.Value != null ? ex : null);
                    } finally {
                        _onBeginFn = fn;
                    }
                    return _onBegin;
                }
                set {
                    _onBeginFn = null;
                    _onBegin = value;
                    _triggerUpdateEvent(_ModelAttributes?.onBegin);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _onBeginModel => _ModelValue?.LocateElement(Name.Unsafe("onBegin"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _onBeginIsDefault => _onBeginModel == null || _onBeginModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _onBeginIsUndefined => _onBeginFn == new Func<Action>(_undefinedFn_onBegin);

            /// <summary>
            /// Read once per triggerOnStep call, so a bound Fn is re-evaluated on every step.
            /// </summary>
            public Action OnStep {
                get {
                    if (_onStepFn == null)
                        return _onStep;
                    Func<Action> fn = _onStepFn;
                    _onStepFn = Object._circularEvaluationSentinel<Action>;
                    try {
                        _onStep = fn();
                    } catch (CircularEvaluationException ex) {
                        throw new CircularEvaluationException(_onStepModel, ex.Value != null ? ex : null);
                    } finally {
                        _onStepFn = fn;
                    }
                    return _onStep;
                }
                set {
                    _onStepFn = null;
                    _onStep = value;
                    _triggerUpdateEvent(_ModelAttributes?.onStep);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _onStepModel => _ModelValue?.LocateElement(Name.Unsafe("onStep"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _onStepIsDefault => _onStepModel == null || _onStepModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _onStepIsUndefined => _onStepFn == new Func<Action>(_undefinedFn_onStep);

            /// <summary>
            /// Read by triggerOnEnd before BeginDate and IsActive are reset.
            /// </summary>
            public Action OnEnd {
                get {
                    if (_onEndFn == null)
                        return _onEnd;
                    Func<Action> fn = _onEndFn;
                    _onEndFn = Object._circularEvaluationSentinel<Action>;
                    try {
                        _onEnd = fn();
                    } catch (CircularEvaluationException ex) {
                        throw new CircularEvaluationException(_onEndModel, ex.Value != null ? ex : null);
                    } finally {
                        _onEndFn = fn;
                    }
                    return _onEnd;
                }
                set {
                    _onEndFn = null;
                    _onEnd = value;
                    _triggerUpdateEvent(_ModelAttributes?.onEnd);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _onEndModel => _ModelValue?.LocateElement(Name.Unsafe("onEnd"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _onEndIsDefault => _onEndModel == null || _onEndModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _onEndIsUndefined => _onEndFn == new Func<Action>(_undefinedFn_onEnd);

            /// <summary>
            /// Same two-stage construction as Event; the _ModelValue cast requires the type's
            /// DefaultValue to be an EntityValue.
            /// </summary>
            public static KeyboardAction _preConstructor() {
                KeyboardAction instance = new KeyboardAction(Object.OnlyAllocate);
                instance._ModelValue = (EntityValue)ModelType.DefaultValue;
                instance._preInitialize();
                return instance;
            }

            /// <summary>
            /// Because _TriggerOnInit ends in OnInit, each action built here registers itself with
            /// Engine.Default.
            /// </summary>
            public static KeyboardAction _constructor() {
                KeyboardAction instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() {
                base._defaultAllocator();
            }

            /// <summary>
            /// Only key gets a throwing placeholder. BeginDate, IsActive, Duration and the handlers
            /// start as plain values with no Fn, reading as default(DateTime), false, 0 and null.
            /// </summary>
            public new void _preInitialize() {
                base._preInitialize();
                _keyFn = _undefinedFn_key;
                _beginDate = default(DateTime);
                _beginDateFn = null;
                _isActive = false;
                _isActiveFn = null;
                _duration = 0d;
                _durationFn = null;
                _onBegin = null;
                _onBeginFn = null;
                _onStep = null;
                _onStepFn = null;
                _onEnd = null;
                _onEndFn = null;
            }

            public new void _initialize() {
                base._initialize();
            }

            /// <summary>
            /// Installed as _keyFn by _preInitialize and invoked by the Key getter until Key is
            /// assigned.
            /// </summary>
            public static string _undefinedFn_key() {
                throw new Exception("Keyboard.KeyboardAction.key is undefined");
            }

            /// <summary>
            /// Not installed by _preInitialize, so _beginDateIsUndefined is false after
            /// construction.
            /// </summary>
            public static DateTime _undefinedFn_beginDate() {
                throw new Exception("Keyboard.KeyboardAction.beginDate is undefined");
            }

            public static bool _undefinedFn_isActive() {
                throw new Exception("Keyboard.KeyboardAction.isActive is undefined");
            }

            public static double _undefinedFn_duration() {
                throw new Exception("Keyboard.KeyboardAction.duration is undefined");
            }

            public static Action _undefinedFn_onBegin() {
                throw new Exception("Keyboard.KeyboardAction.onBegin is undefined");
            }

            public static Action _undefinedFn_onStep() {
                throw new Exception("Keyboard.KeyboardAction.onStep is undefined");
            }

            public static Action _undefinedFn_onEnd() {
                throw new Exception("Keyboard.KeyboardAction.onEnd is undefined");
            }

            /// <summary>
            /// Handlers are initialized before this action's own OnInit, and only through their
            /// backing fields, so a handler supplied through an Fn is neither evaluated nor
            /// initialized here.
            /// </summary>
            public override void _TriggerOnInit() {
                if (_initialized)
                    return;
                _initialized = true;
                if (_onBegin != null)
                    _onBegin._TriggerOnInit();
                if (_onStep != null)
                    _onStep._TriggerOnInit();
                if (_onEnd != null)
                    _onEnd._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }
        }

        /// <summary>
        /// A named key with a single string attribute, built and registered the same way as the
        /// other two classes.
        /// </summary>
        public class Key : Object, IKey, IObject {

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public string _name;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<string> _nameFn;

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Keyboard.Key"), null);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ModelAttributes _ModelAttributes = new ModelAttributes();

            private static bool _isRegistered = false;

            public class ModelAttributes {
                public Attribute name;
            }

            public Key() {
            }

            public Key(Object._OnlyAllocate allocate) : base(allocate) {
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;

            public static Key Create() {
                return ModelType.CreateInstance() as Key;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType {
                get {
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t) {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.CompiledConstructor = typeof(Key).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(Key).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(Key).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(Key).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

                // Qualified as Brick.Name because inside Key the simple name Name binds to the
                // string property, which has no Unsafe member.
                Attribute name = new Attribute { Name = Brick.Name.Unsafe("name"), Type = _String.ModelType };
                _ModelAttributes.name = name;
                t.AddAttribute(name);

                t.LoadState = LoadState.Loaded;
            }

            internal static void registerModel() {
                if (_isRegistered)
                    return;
                _isRegistered = true;

                ScannableNamespace ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Keyboard"));
                // Brick.Name is qualified here for the same reason: the property Name shadows the
                // type.
                EntityType t = ns.GetChildNode<EntityType>((string)Brick.Name.Unsafe("Key"));
                if (t != null) {
                    t.NativeType = typeof(Key);
                } else {
                    t = new EntityType {
                        Name = Brick.Name.Unsafe("Key"),
                        NativeType = typeof(Key)
                    };
                    t.LoadState = LoadState.Uninitialized;
                    t.Loader = () => _initModel(t);
                    ns.AddChildNode(t);
                }
                _modelType = t;
                ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = t.NativeType });
            }

            /// <summary>
            /// Same lazy read as the other properties; reading Name before assignment throws
            /// through _undefinedFn_name.
            /// </summary>
            public string Name {
                get {
                    if (_nameFn == null)
                        return _name;
                    Func<string> fn = _nameFn;
                    _nameFn = Object._circularEvaluationSentinel<string>;
                    try {
                        _name = fn();
                    } catch (CircularEvaluationException ex) {
                        throw new CircularEvaluationException(_nameModel, ex.Value != null ? ex : null);
                    } finally {
                        _nameFn = fn;
                    }
                    return _name;
                }
                set {
                    _nameFn = null;
                    _name = value;
                    _triggerUpdateEvent(_ModelAttributes?.name);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _nameModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("name"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _nameIsDefault => _nameModel == null || _nameModel.IsDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _nameIsUndefined => _nameFn == new Func<string>(_undefinedFn_name);

            public static Key _preConstructor() {
                Key instance = new Key(Object.OnlyAllocate);
                instance._ModelValue = (EntityValue)ModelType.DefaultValue;
                instance._preInitialize();
                return instance;
            }

            public static Key _constructor() {
                Key instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public new void _defaultAllocator() {
                base._defaultAllocator();
            }

            /// <summary>
            /// Installs the throwing placeholder, so Name stays undefined until it is assigned.
            /// </summary>
            public new void _preInitialize() {
                base._preInitialize();
                _nameFn = _undefinedFn_name;
            }

            public new void _initialize() {
                base._initialize();
            }

            public static string _undefinedFn_name() {
                throw new Exception("Keyboard.Key.name is undefined");
            }

            /// <summary>
            /// Key has no model-typed children, so only dynamic children and OnInit are triggered,
            /// at most once.
            /// </summary>
            public override void _TriggerOnInit() {
                if (_initialized)
                    return;
                _initialized = true;
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }
        }

        /// <summary>
        /// Contract implemented by Event; each member maps to a model attribute with the same name
        /// in lower camel case.
        /// </summary>
        public interface IEvent : IObject {
            string Key { get; set; }
            bool AltKey { get; set; }
            bool ShiftKey { get; set; }
            bool CtrlKey { get; set; }
            bool MetaKey { get; set; }
        }

        /// <summary>
        /// Contract implemented by Key; Name maps to the name attribute.
        /// </summary>
        public interface IKey : IObject {
            string Name { get; set; }
        }

        /// <summary>
        /// Contract implemented by KeyboardAction; IsEsc, DurationSpan and the trigger methods are
        /// not part of it.
        /// </summary>
        public interface IKeyboardAction : IObject {
            string Key { get; set; }
            DateTime BeginDate { get; set; }
            bool IsActive { get; set; }
            double Duration { get; set; }
            Action OnBegin { get; set; }
            Action OnStep { get; set; }
            Action OnEnd { get; set; }
        }
    }
}
