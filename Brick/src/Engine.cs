/*
 * Provides the runtime engine object, a compiled model type with host and port attributes and a
 * set of declared methods. It also holds native hooks for scene loading, simulation control,
 * cameras and keyboard input. Registration and two-stage construction follow the same pattern as
 * Document, with _preInitialize setting attribute defaults. Most scriptable operations invoke a
 * handler delegate assigned by a host and do nothing while it is null. Keyboard actions are keyed
 * by upper-cased key: OnKeyDown starts an action, OnUpdate steps each active one, and OnKeyUp ends
 * it. An object table tracks instances made through CreateInstance by id.
 */
using static System.Console;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Runtime.Versioning;
using Keyboard = Brick.Keyboard;
using System.Runtime.Serialization;


namespace Brick {
    public class Engine : Object, IEngine {
        /// <summary>
        /// Maps an upper-cased key name to its action; registering a second action for the same key
        /// replaces the first.
        /// </summary>
        public Dictionary<string, Keyboard.KeyboardAction> KeyboardActions;
        /// <summary>
        /// Actions whose key is held: added on key down, removed on key up, stepped by OnUpdate.
        /// </summary>
        HashSet<Keyboard.KeyboardAction> ActiveActions;

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Engine"), null);

    #region Attributes
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        /// <summary>
        /// Attribute model for  Engine. Contains <see cref="Brick.Model"> representation for Engine's attributes
        /// </summary>
        public static Engine.ModelAttributes _ModelAttributes = new Engine.ModelAttributes();

        /// <summary>
        /// Filled by _initModel; the Host and Port setters pass these to _triggerUpdateEvent, so
        /// they are null until the model type is initialized.
        /// </summary>
        public class ModelAttributes {
            public Attribute host;
            public Attribute port;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _host;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<string> _hostFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _hostModel => _ModelValue?.LocateElement(Name.Unsafe("host"));
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _hostIsDefault => _hostModel == null || _hostModel.IsDefault;
        /// <summary>
        /// Delegate equality compares target and method, so this is true exactly while _hostFn
        /// still points at _undefinedFn_host as set by _preInitialize.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _hostIsUndefined => _hostFn == new Func<string>(_undefinedFn_host);
        /// <summary>
        /// While fn runs, _hostFn is swapped for a sentinel, so a read of Host from inside fn calls
        /// the sentinel rather than fn again. A CircularEvaluationException is rethrown tied to the
        /// host model value, keeping the inner exception only when it carries a Value. The finally
        /// step restores fn so later reads evaluate again.
        /// </summary>
        public string Host {
            get {
                if (_hostFn == null)
                    return _host;
                var fn = _hostFn;
                _hostFn = _circularEvaluationSentinel<string>;
                try {
                    _host = fn();
                } catch (CircularEvaluationException ex) {
                    throw new CircularEvaluationException(_hostModel, ex.Value != null ? ex : null);
                } finally {
                    _hostFn = fn;
                }
                return _host;
            }
            // Dropping the evaluator makes later reads return this value directly; listeners for
            // the host attribute are then notified.
            set {
                _hostFn = null;
                _host = value;
                _triggerUpdateEvent(_ModelAttributes?.host);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long _port;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<long> _portFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _portModel => _ModelValue?.LocateElement(Name.Unsafe("port"));
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _portIsDefault => _portModel == null || _portModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _portIsUndefined => _portFn == new Func<long>(_undefinedFn_port);
        /// <summary>
        /// Same scheme as Host; because _preInitialize leaves _portFn null, reads return the stored
        /// 8282 until a value or function is assigned.
        /// </summary>
        public long Port {
            get {
                if (_portFn == null)
                    return _port;
                var fn = _portFn;
                _portFn = _circularEvaluationSentinel<long>;
                try {
                    _port = fn();
                } catch (CircularEvaluationException ex) {
                    throw new CircularEvaluationException(_portModel, ex.Value != null ? ex : null);
                } finally {
                    _portFn = fn;
                }
                return _port;
            }
            set {
                _portFn = null;
                _port = value;
                _triggerUpdateEvent(_ModelAttributes?.port);
            }
        }

    #endregion //Attributes

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        /// <summary>
        /// Also creates the keyboard collections, which the key and update handlers use on every
        /// event.
        /// </summary>
        public Engine(Object._OnlyAllocate a) : base(a) {
            KeyboardActions = new Dictionary<string, Keyboard.KeyboardAction>();
            ActiveActions = new HashSet<Keyboard.KeyboardAction>();
        }

        public new static Engine Create()
            => ModelType.CreateInstance() as Engine;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType {
            // Registers on first read and initializes the model only while it is still
            // Uninitialized.
            get {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }

        /// <summary>
        /// Adds the host and port attributes and the method declarations scripts can call. Only
        /// port gets an attribute default, an Int value named port holding 8282, matching
        /// _preInitialize; host has none, and instances mark it undefined.
        /// </summary>
        private static void _initModel(EntityType t) {
            t.lDebug($"Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "Brick runtime engine";
            t.CompiledConstructor = typeof(Engine).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(Engine).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(Engine).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            t.CompiledInitializer = typeof(Engine).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            t.DefaultValue.ValFn = () => _constructor();
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            // init attributes
            var hostAttribute = new Attribute(){Name = Name.Unsafe("host"), Type = _String.ModelType};
            _ModelAttributes.host = hostAttribute;
            t.AddAttribute(hostAttribute);
            
            var portAttribute = new Attribute(){Name = Name.Unsafe("port"), Type = _Int.ModelType};
            _ModelAttributes.port = portAttribute;
            portAttribute.Value = _Int.ModelType.CreateValue();
            portAttribute.Value.Val = 8282;
            portAttribute.Value.Name = Name.Unsafe("port");
            t.AddAttribute(portAttribute);
            // init declarations
            var phDeclarationPing = new Method(Name.Unsafe("Ping"));
            phDeclarationPing.Doc = "Ping-Pong";
            phDeclarationPing.IsStatic = true;
            phDeclarationPing.handleOperatorMethod();
            t.AddMethod(phDeclarationPing);
            var phDeclarationShutdown = new Method(Name.Unsafe("Shutdown"));
            phDeclarationShutdown.Doc = "Shut down engine";
            phDeclarationShutdown.IsStatic = true;
            phDeclarationShutdown.handleOperatorMethod();
            t.AddMethod(phDeclarationShutdown);
            var phDeclarationGetWorkingDirectory = new Method(Name.Unsafe("GetWorkingDirectory"));
            phDeclarationGetWorkingDirectory.Doc = "Get working directory";
            phDeclarationGetWorkingDirectory.IsStatic = true;
            phDeclarationGetWorkingDirectory.ReturnType = _String.ModelType;
            phDeclarationGetWorkingDirectory.handleOperatorMethod();
            t.AddMethod(phDeclarationGetWorkingDirectory);
            var phDeclarationSetWorkingDirectory = new Method(Name.Unsafe("SetWorkingDirectory"));
            phDeclarationSetWorkingDirectory.Doc = "Set working directory";
            phDeclarationSetWorkingDirectory.IsStatic = true;
            // A single string parameter named path, matching the native static
            // SetWorkingDirectory.
            phDeclarationSetWorkingDirectory.AddParameter(new Parameter(Name.Unsafe("path"), _String.ModelType));
            phDeclarationSetWorkingDirectory.handleOperatorMethod();
            t.AddMethod(phDeclarationSetWorkingDirectory);
            var phDeclarationReload = new Method(Name.Unsafe("Reload"));
            phDeclarationReload.Doc = "Reload the current root scene";
            t.AddMethod(phDeclarationReload);
            var phDeclarationLoad = new Method(Name.Unsafe("Load"));
            phDeclarationLoad.Doc = "Load a specified root scene";
            // Any Model is accepted; the native Load hands it unchanged to LoadHandler.
            phDeclarationLoad.AddParameter(new Parameter(Name.Unsafe("model"), Model.ModelType));
            t.AddMethod(phDeclarationLoad);
            var phDeclarationSimulationPlay = new Method(Name.Unsafe("SimulationPlay"));
            phDeclarationSimulationPlay.Doc = "Play simulation";
            t.AddMethod(phDeclarationSimulationPlay);
            var phDeclarationSimulationPause = new Method(Name.Unsafe("SimulationPause"));
            phDeclarationSimulationPause.Doc = "Pause simulation";
            t.AddMethod(phDeclarationSimulationPause);
            var phDeclarationSimulationTogglePlay = new Method(Name.Unsafe("SimulationTogglePlay"));
            phDeclarationSimulationTogglePlay.Doc = "Play simulation";
            t.AddMethod(phDeclarationSimulationTogglePlay);
            var phDeclarationSetActiveCamera = new Method(Name.Unsafe("SetActiveCamera"));
            phDeclarationSetActiveCamera.Doc = "Activate a specified camera";
            // Typed as Any, matching the object parameter the native SetActiveCamera forwards.
            phDeclarationSetActiveCamera.AddParameter(new Parameter(Name.Unsafe("camera"), _Any.ModelType));
            t.AddMethod(phDeclarationSetActiveCamera);
            var phDeclarationCycleNextCamera = new Method(Name.Unsafe("CycleNextCamera"));
            phDeclarationCycleNextCamera.Doc = "";
            t.AddMethod(phDeclarationCycleNextCamera);
            var phDeclarationCyclePrevCamera = new Method(Name.Unsafe("CyclePrevCamera"));
            phDeclarationCyclePrevCamera.Doc = "";
            t.AddMethod(phDeclarationCyclePrevCamera);
            t.LoadState = LoadState.Loaded;
        }

        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before any work, so a re-entrant call returns at once. An existing
        /// Engine type only gets its NativeType bound; otherwise a new Uninitialized type with
        /// _initModel as Loader is added as the namespace default.
        /// </summary>
        internal static void registerModel() {
            if (_isRegistered) return;
            _isRegistered = true;
            var m = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Engine"));
            var t = m.GetChildNode<EntityType>((string)Name.Unsafe("Engine"));
            if (t != null) {
                t.NativeType = typeof(Engine);
            } else {
                t = new EntityType() {
                    Name = Name.Unsafe("Engine"),
                    NativeType = typeof(Engine),
                };
                t.LoadState = LoadState.Uninitialized;
                t.Loader = delegate {
                    _initModel(t);
                };
                m.AddChildNode(t);
                m.DefaultModel = t;
            }
            _modelType = t;
            ModelRegistry.RegisterModel(new TypeRegistration {
                Path = ModelPath.Path,
                Class = t.NativeType,
            });
        }

        /// <summary>
        /// Binds the model's default value as this instance's model value, then runs the
        /// pre-initializers that set host and port defaults.
        /// </summary>
        public new static Engine _preConstructor() {
            Engine __obj = new Engine(OnlyAllocate);
            // Set model rvalue
            __obj._ModelValue = (EntityValue)ModelType.DefaultValue;
            __obj._preInitialize();
            return __obj;
        }
        public new static Engine _constructor() {
            Engine __obj = _preConstructor();
            // Default initialize members
            __obj._initialize();

            // Trigger native OnInit event.
            __obj._TriggerOnInit();

            // Return initialzied initialized instance
            return __obj;
        }
        public new void _defaultAllocator() {
            base._defaultAllocator();

        }
        /// <summary>
        /// Host gets the undefined evaluator, so reading Host before a value is set throws; port
        /// gets the stored default 8282 with no evaluator.
        /// </summary>
        public new void _preInitialize() {
            base._preInitialize();
            _hostFn = _undefinedFn_host;
            _port = 8282l;
            _portFn = null;
        }
        public new void _initialize() {
            base._initialize();

        }
        /// <summary>
        /// Marks host as unset; the Host getter calls it and this exception reaches the caller
        /// unchanged.
        /// </summary>
        public static string _undefinedFn_host() {
             throw new Exception("Engine.host is undefined"); 
        }
        public static long _undefinedFn_port() {
             throw new Exception("Engine.port is undefined"); 
        }
        /// <summary>
        /// Unlike Document there is no parent scope step; dynamic children initialize before the
        /// OnInit handler.
        /// </summary>
        public override void _TriggerOnInit() {
            if (_initialized) return;
            _initialized = true;

            // Do dynamic children
            _TriggerDynamicChildrenOnInit();

            // Trigger user handler
            OnInit();
        }

        private static Engine _default;
        /// <summary>
        /// Created on first read with the parameterless constructor and returned on every later
        /// read.
        /// </summary>
        public static Engine Default {
            get {
                if (_default == null)
                    _default = new Engine();
                return _default;
            }
        }

        public static string PidFileName = "brick.pid.json";
        /// <summary>
        /// Combines the application data folder with PidFileName; on macOS the folder is
        /// Library/Application Support/Brick under the personal documents folder instead.
        /// </summary>
        public static string PidFilepath {
            get {
                var home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) {
                    home = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "Library", "Application Support", "Brick");
                }
                return System.IO.Path.Combine(home, PidFileName);
            }
        }

        public static string AssemblyPath {
            get {
                try {
                    return Assembly.GetExecutingAssembly().Location;
                } catch (Exception) {
                    // If a bundle is used AssemblyPath can fail
                    var codeBase = Assembly.GetExecutingAssembly().CodeBase;
                    UriBuilder uri = new UriBuilder(codeBase);
                    return Uri.UnescapeDataString(uri.Path);
                }
            }
        }
        public static string AssemblyDirectory =>
            System.IO.Path.GetDirectoryName(AssemblyPath);
        public static string AssemblyTargetFramework {
            get {
                // SingleOrDefault throws if the assembly carries more than one
                // TargetFrameworkAttribute.
                var attribute = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(TargetFrameworkAttribute), false).SingleOrDefault() as TargetFrameworkAttribute;
                return attribute.FrameworkName;
            }
        }

        public Engine() {
            lDebug("Create engine");
            KeyboardActions = new Dictionary<string, Keyboard.KeyboardAction>();
            ActiveActions = new HashSet<Keyboard.KeyboardAction>();
        }

        /// <summary>
        /// Root for scene...
        /// </summary>
        public EntityValue Root { get; private set; }
        /// <summary>
        /// The base implementation only stores the value; Root has no public setter, so this is the
        /// way to change it.
        /// </summary>
        public virtual void SetRoot(EntityValue value) {
            Root = value;
        }

        /// <summary>
        /// Registers each KeyboardAction among the engine's dynamic values, so actions declared
        /// inside the engine are active once it initializes.
        /// </summary>
        public override void OnInit() {
            base.OnInit();

            foreach (var value in _Values.OfType<Brick.Keyboard.KeyboardAction>()) {
                AddKeyboardAction(value);
            }
        }

        public void Init(string listenHost = "127.0.0.1", int port = 0) {
            _BrickModule.Init();
        }

        #region Functions and Methods
        public static void SetWorkingDirectory(string path) {
            System.IO.Directory.SetCurrentDirectory(path);
        }
        public static string GetWorkingDirectory() {
            return System.IO.Directory.GetCurrentDirectory();
        }
        public static void Ping() {
            Serilog.Log.Warning("Pong");
        }
        public static void Shutdown() {
        }

        /// <summary>
        /// Reload, Load, SetActiveCamera and the simulation and camera cycling methods each forward
        /// to their handler field and do nothing while it is null.
        /// </summary>
        public Action ReloadHandler = null;
        public void Reload() {
            ReloadHandler?.Invoke();
        }

        public System.Action<Model> LoadHandler = null;
        public void Load(Model model) {
            LoadHandler?.Invoke(model);
        }

        /// <summary>
        /// Upper-casing here and on each event makes key matching ignore case; actions for w and W
        /// share the slot W and the later one wins. The log shows esc when IsEsc is set, though the
        /// slot still uses Key.
        /// </summary>
        public void AddKeyboardAction(Keyboard.KeyboardAction action) {
            lInfo($"[{action._ModelValuePath}] Register keyboard action (onBegin: {action.OnBegin?._ModelValuePath}, onUpdate: {action.OnStep?._ModelValuePath}, onEnd: {action.OnEnd?._ModelValuePath}) for {(action.IsEsc ? "esc" : action.Key.ToUpper())}");
            KeyboardActions[action.Key.ToUpper()] = action;
        }

        public System.Action<object> ActivateCameraHandler = null;
        public void SetActiveCamera(object camera) {
            ActivateCameraHandler?.Invoke(camera);
        }
        public Action PlayHandler = null;
        public void SimulationPlay() {
            PlayHandler?.Invoke();
        }
        public Action PauseHandler = null;
        public void SimulationPause() {
            PauseHandler?.Invoke();
        }
        public Action TogglePlayHandler = null;
        public void SimulationTogglePlay() {
            TogglePlayHandler?.Invoke();
        }
        public Action CycleNextCameraHandler = null;
        public void CycleNextCamera() {
            CycleNextCameraHandler?.Invoke();
        }
        public Action CyclePrevCameraHandler = null;
        public void CyclePrevCamera() {
            CyclePrevCameraHandler?.Invoke();
        }

        /// <summary>
        /// Unknown keys are ignored. HashSet.Add returns false for an already active action, so
        /// repeats while the key is held do not fire OnBegin again; an OnBegin exception is logged
        /// and the action stays active.
        /// </summary>
        public virtual void OnKeyDown(Keyboard.Event e) {
            if (!KeyboardActions.TryGetValue(e.Key.ToUpper(), out Keyboard.KeyboardAction action))
                return;

            if (ActiveActions.Add(action)) {
                // just started action
                try {
                    action.triggerOnBegin();
                } catch (Exception ex) {
                    action.lError($"OnBegin exception: {ex}");
                }
                lDebug($"Key down event: {e}");
            }
        }

        /// <summary>
        /// The action leaves the active set before OnEnd runs, so it stops stepping even if OnEnd
        /// throws. OnEnd runs for any registered key, even without a prior key down.
        /// </summary>
        public virtual void OnKeyUp(Keyboard.Event e) {
            lDebug($"Key up event: {e}");
            if (KeyboardActions.TryGetValue(e.Key.ToUpper(), out Keyboard.KeyboardAction action)) {
                lInfo($"Trigger keyboard action: {action._ModelValuePath}");
                ActiveActions.Remove(action);
                try {
                    action.triggerOnEnd();
                } catch (Exception ex) {
                    action.lError($"OnEnd exception: {ex}");
                }
            }
        }

        /// <summary>
        /// Steps each held action once per call; an exception in one OnStep is logged and the rest
        /// still step.
        /// </summary>
        public virtual void OnUpdate() {
            foreach (var action in ActiveActions) {
                try {
                    action.triggerOnStep();
                } catch (Exception ex) {
                    action.lError($"OnStep exception: {ex}");
                }
            }
        }

        // Object manager
        System.Runtime.Serialization.ObjectIDGenerator idGenerator = new System.Runtime.Serialization.ObjectIDGenerator();
        /// <summary>
        /// Instances created through CreateInstance, keyed by __id; GetInstance reads from it and
        /// DestroyInstance removes from it.
        /// </summary>
        Dictionary<ObjectId, Object> objects = new Dictionary<ObjectId, Object>();

        /// <summary>
        /// Resolves the native class registered for the model path, then creates it as below.
        /// </summary>
        public Object CreateInstance(TypePath modelPath) {
            var reg = ModelRegistry.GetType(modelPath.Path);
            return CreateInstance(reg.Class);
        }
        /// <summary>
        /// Calls the class's parameterless constructor, public or not, and stores the result by id;
        /// Dictionary.Add throws if the id is already present.
        /// </summary>
        public Object CreateInstance(System.Type type) {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var o = Activator.CreateInstance(type, flags, null, null, null);
            var obj = o as Object;
            Serilog.Log.Warning($"Created instance {type.FullName} with id {obj.__id}");
            objects.Add(obj.__id, obj);

            return obj;
        }
        public void DestroyInstance(Object instance) {
            var removed = objects.Remove(instance.__id);
        }
        public T GetInstance<T>(ObjectId id)
            where T : Object
            => GetInstance(id) as T;
        /// <summary>
        /// Returns null for an id that was never stored or has been removed.
        /// </summary>
        public Object GetInstance(ObjectId id) {
            return objects.GetValueOrDefault(id);
        }
        public void LoadModule() {
        }
        #endregion //Functions and Methods
    }
}
