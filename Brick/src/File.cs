/*
 * Binds the native File class to a lazily built "File" model entity: registerModel finds or
 * creates the entity in its namespace and registers its path, and the ModelType getter then adds
 * the lifecycle methods and the filepath attribute on first access while the load state is still
 * Uninitialized. Each instance points at a file on disk. _Scan rereads it only when the write time
 * is newer than ScanDate and the MD5 differs from the last stored hash, parses the YAML into
 * Declaration, and, unless it returns early or rethrows, loads a sibling Python module.
 * OnFileChanged uses the same hash to ignore change events whose content hasn't changed; otherwise
 * it marks every model dirty and may reload them.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

using SharpYaml;
using SharpYaml.Events;

namespace Brick
{
  public class File : Document, IFile, IScannableNamespace
  {
    /// <summary>
    /// Takes the allocation marker passed by _preConstructor, which then attaches the model value
    /// and runs _preInitialize itself.
    /// </summary>
    public File(Object._OnlyAllocate a) : base(a) { }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;

    /// <summary>
    /// Goes through the model type, so the `as` cast yields null if CreateInstance returns
    /// something other than a File.
    /// </summary>
    public static File Create() => ModelType.CreateInstance() as File;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType
    {
      get
      {
        // registerModel returns at once after the first call, so most accesses are cheap.
        // _initModel sets Loading before any other work, so a reentrant access during loading
        // doesn't restart initialization.
        registerModel();
        if (_modelType.LoadState == LoadState.Uninitialized)
          _initModel((EntityType)_modelType);
        return _modelType;
      }
    }

    private static void _initModel(EntityType m)
    {
      m.lDebug("Register compiled model");
      m.LoadState = LoadState.Loading;

      m.Doc = "";
      m.Origin = (EntityType)Document.ModelType;

      // Methods are found by name, so renaming _constructor or the others makes GetMethod return
      // null. CompiledConstructor must be set before the default value below builds its LINQ call
      // from it.
      m.CompiledConstructor = typeof(File).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
      m.CompiledPreConstructor = typeof(File).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
      m.CompiledPreInitializer = typeof(File).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      m.CompiledInitializer = typeof(File).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

      // Initialize default resolver path
      {
   // The default value produces a fresh File through _constructor and takes its origin from the
   // Document model's default value.
   m.DefaultValue.ValFn = _constructor;
   m.DefaultValue.Scope = m.Scope;
   m.DefaultValue.Origin = m.Origin.DefaultValue;
   m.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(m.CompiledConstructor);
      }

      // Initialize Model._Modelattributes <filepath :String>
      {
   // The attribute is also kept on the shared _ModelAttributes, so the Filepath setter can pass it
   // to _triggerUpdateEvent.
   var attr = _ModelAttributes.filepath = new Attribute{ 
          Name = Brick.Name.Unsafe("filepath"), 
          Type = _String.ModelType,
   }; 
   m.AddAttribute(attr);
      }

      m.LoadState = LoadState.Loaded;
    }

    internal static new void registerModel()
    {
      // The flag is set before any work, so a recursive call made during registration returns
      // immediately.
      if (_isRegistered) return;
      _isRegistered = true;

      // Get scope namespaces
      var File__Namespace = _BrickModule.Instance
        .GetOrCreateNamespace(Path.Unsafe("File"));

      // Check for existing entity definition
      var m = File__Namespace
        .GetChildNode<EntityType>("File");

      // An entity that already exists only gets this class bound as its native type. Otherwise a
      // new Uninitialized entity is created whose Loader runs _initModel, and it becomes the
      // namespace default.
      if (m != null) {
        // Entity is already defined, possibly created in dynamic scope,
        // therefore the model will not be initialized
        m.NativeType = typeof(File);
      }
      else {
        // Create the model
        m = new EntityType {

          Name = Brick.Name.Unsafe("File"),
          NativeType = typeof(File),
          LoadState = LoadState.Uninitialized,

          Loader = delegate() {
            _initModel(m);
          },

        };

        // Add model definition on the _default namespace
        File__Namespace.AddChildNode(m);
        File__Namespace.DefaultModel = m;
      }
      _modelType = m;
      ModelRegistry.RegisterModel(new TypeRegistration{
        Path = ModelPath.Path,
        Class = m.NativeType,
      });
    }
    // Register compiled Entity model File
    public class ModelAttributes : Document.ModelAttributes
    {
      public Attribute filepath;
    }
    public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("File"), null);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    private static bool _isRegistered = false;



    #region Core

    // <filepath>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public string _filepath = null;
    /// <summary>
    /// When non-null, Filepath is computed by this function on every read. Null means _filepath
    /// holds a plain value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<string> _filepathFn = null;
    public string Filepath
    {
      get
      {
         if (_filepathFn is null) return _filepath;
         var fn = _filepathFn;
         // While fn runs, the field holds the sentinel, so a nested read of Filepath calls the
         // sentinel instead of fn. A CircularEvaluationException is rewrapped with this
         // attribute's model value, and finally restores fn so the next read evaluates it again.
         try
         {
     _filepathFn = _circularEvaluationSentinel<string>;
     _filepath = fn();
         }
         catch (CircularEvaluationException e)
         {
     throw new CircularEvaluationException(_filepathModel, e);
         }
         finally { _filepathFn = fn; }
         return _filepath;
      }
      set
      {
         // Assigning drops any function, so the value stays fixed. If _ModelAttributes is null,
         // the update event receives null.
         _filepathFn = null;
         _filepath = value;

         _triggerUpdateEvent(_ModelAttributes?.filepath);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _filepathModel => _ModelValue
      ?.LocateElement("filepath")
    ;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _filepathIsDefault => _filepathModel == null || _filepathModel.IsDefault;
    /// <summary>
    /// File's own _initialize doesn't replace the undefined function. Reading Filepath at this
    /// stage therefore calls _undefinedFn_filepath, which throws.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _filepathIsUndefined => _filepathFn == _undefinedFn_filepath;
    #endregion // Core


    #region Allocator
    /// <summary>
    /// Runs allocation and _preInitialize only. _constructor adds _initialize and OnInit.
    /// </summary>
    public static File _preConstructor()
    {
      var o = new File(Object.OnlyAllocate);
      o._ModelValue = (EntityValue)ModelType.DefaultValue;
      o._preInitialize();
      return o;
    }

    public static File _constructor()
    {
      var o = _preConstructor();
      o._initialize();
      o._TriggerOnInit();
      return o;
    }
    #endregion // Allocator

    #region Initializer
    public void _defaultAllocator() => base._defaultAllocator();

    public void _preInitialize()
    {
      base._preInitialize();
      // <filepath>
      _filepathFn = _undefinedFn_filepath;
    }

    public void _initialize()
    {
      base._initialize();
    }
    // Functions
    public static string _undefinedFn_filepath() { throw new Exception("File.filepath is undefined"); }
    #endregion // Initializer

    #region OnInit
    /// <summary>
    /// The _initialized flag limits this to one run per instance. The scope is initialized first,
    /// then dynamic children, then this object's OnInit.
    /// </summary>
    public override void _TriggerOnInit()
    {
      if (_initialized)
        return;
      _initialized = true;

      if (_scope != null)
        _scope._TriggerOnInit();

      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
    #endregion //OnInit

    //
    // File-specific implementation
    //

    public Directory Directory { get => Scope as Directory; }

    /// <summary>
    /// Holds the lowercase hex MD5 of the content from the last scan that passed the hash check.
    /// Null makes the next comparison fail.
    /// </summary>
    public string Md5Hash { get; private set; } = null;

    public override void MarkDirty()
    {
      base.MarkDirty();
      // Clearing the hash means a later _Scan that passes the write-time check can't be skipped as
      // identical.
      Md5Hash = null; // reset
    }

    internal static string CalculateMd5(string filepath)
    {
      using (var md5 = MD5.Create())
      {
        using (var stream = System.IO.File.OpenRead(filepath))
        {
          var hash = md5.ComputeHash(stream);
          // BitConverter gives uppercase pairs with dashes, such as "0A-1B-FF"; this turns them
          // into "0a1bff", which is 32 characters for MD5's 16 bytes.
          return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
        }
      }
    }

    internal File() : base() { }

    /// <summary>
    /// The name is the file name without its extension, so "/data/car.yml" gives "car". The
    /// existence check uses the path as given, after Filepath is already set. This constructor
    /// doesn't call _preInitialize.
    /// </summary>
    public File(string filepath)
      : base(System.IO.Path.GetFileNameWithoutExtension(filepath))
    {
      Filepath = NormalizePath(filepath);

      if (!System.IO.File.Exists(filepath))
        throw new BrickException($"File `{Filepath}` does not exist");
    }

    /// <summary>
    /// Directory.GetLastWriteTime also accepts file paths.
    /// </summary>
    public DateTime ModificationTime => System.IO.Directory.GetLastWriteTime(Filepath);

    /// <summary>
    /// Setting ScanDate to default makes an existing file count as dirty again.
    /// </summary>
    public override bool IsDirty =>
      Filepath != null && System.IO.Directory.GetLastWriteTime(Filepath) > ScanDate;

    public override Path Path
    {
      get
      {
        // File default yaml definition for the directory scope, i.e. _/file.yml
        var p = base.Path;
        // The directory's default file stands for the directory scope, so its path is shortened to
        // the namespace. Every other file keeps the base path.
        if (this != Directory?.DefaultFile)
          return p;
        return p.Namespace;
      }
    }

    internal void updateScanDate()
    {
      // Stores the file's own write time rather than the current time, so IsDirty compares like
      // with like.
      if (Filepath != null)
        ScanDate = System.IO.Directory.GetLastWriteTime(Filepath);
    }

    // Test whether a Python module is embedded for this file
    public bool HasPythonModule => System.IO.File.Exists(PythonModuleFilepath);

    public string PythonModuleFilepath =>
      System.IO.Path.Combine(
        System.IO.Path.GetDirectoryName(Filepath),
        System.IO.Path.GetFileNameWithoutExtension(Filepath) + ".py");

    internal override void _Scan(bool recursive = true)
    {
      // Touching a file without changing its content passes this gate but stops at the hash check,
      // which only refreshes ScanDate. The hash is stored before parsing, so after a failed parse
      // an unchanged file is skipped here even though ScanDate was reset.
      if (!IsDirty)
      {
        lVerbose("Skip scanning up-to-date file");
        updateScanDate();
        return;
      }

      var hash = CalculateMd5(Filepath);
      if (Md5Hash == hash)
      {
        lDebug("Skip scanning file with identical hash (" + Md5Hash + ")");
        updateScanDate();
        return;
      }
      Md5Hash = hash;

      lDebug("Scanning file " + Filepath);

      try
      {
        updateScanDate();
        Stopwatch sw = Stopwatch.StartNew();
        var declaration = YamlParser.ReadFile(Filepath);
        AddMetric(new TimeMetric("parse-yaml", sw.Elapsed));
        Declaration = declaration;

        // An empty file leaves Declaration null and skips both the base scan and the Python
        // import. ScanDate stays set.
        if (declaration == null)
        {
          lWarn("Ignoring empty YML file");
          return;
        }
        // The recursive argument isn't forwarded; the base scan always runs non-recursively here.
        base._Scan(recursive: false);

        updateScanDate();
      }
      catch (SharpYaml.YamlException e)
      {
        ScanDate = default; // force re-sync next time
        // A YAML error is committed rather than thrown, and execution continues to the Python
        // import. Any other exception is stored in Error and rethrown.
        var ex = new Brick.BrickException(this, $"Unable to read YAML file, error: {e.Message}");
        CommitError(ex);
      }
      catch (System.Exception e)
      {
        ScanDate = default; // force re-sync next time
        Error = e;
        throw;
      }

      // Import python module
      if (HasPythonModule) {
        Brick.Pythonnet.LoadModuleFromFilepath(PythonModuleFilepath);
      }
    }

    /// <summary>
    /// The owning module is located from the path, with allowImplicitModule passed to
    /// Module.LocateFrom, and then resolves the File.
    /// </summary>
    public static File FromFilepath(
      string filepath,
      bool allowImplicitModule = false)
    {
      Serilog.Log.Debug("Looking for file from path " + filepath);
      var module = Brick.Module.LocateFrom(filepath, allowImplicitModule);
      if (module is null)
        throw new BrickException($"Unable to locate module for file {filepath}");
      return module.GetFileFromFilepath(filepath);
    }

    /// <summary>
    /// Relative paths resolve against the current directory, and trailing separators are removed,
    /// so "/data/models/" becomes "/data/models".
    /// </summary>
    public static string NormalizePath(string filepath) =>
      System.IO.Path.GetFullPath(filepath).TrimEnd('/').TrimEnd('\\');


    /// <summary>
    /// Makes overlapping change events for this file run one at a time.
    /// </summary>
    readonly object changeLock = new object();

    internal void OnFileChanged(FileSystemEventArgs e)
    {
      lock (changeLock)
      {
        // This handler never updates Md5Hash; only _Scan does.
        if (CalculateMd5(Filepath) == Md5Hash)
        {
          lDebug("Ignore file change event for identical file hash (" + Md5Hash + ")");
          return;
        }

        // The loop runs over a copy, so changes to Models during marking or reloading don't break
        // it.
        foreach (var kv in Models.ToList())
        {
          var model = kv.Value;
          model.MarkDirty2(true);
        }

        lInfo($"File changed with {Models.Count()}. Sync date: {ScanDate.ToString("MM/dd/yyyy HH:mm:ss.fff")}, event type: {e.ChangeType}");

        // Reload dirty models
        if (Model.AutoReloadModels)
        {
          foreach (var kv in Models.ToList())
          {
            var model = kv.Value; // This can be any one of many models for said Node
            Model model2 = model.Reload(true, true);
          }
        }
      }
    }

  }
}
