/*
 * Writes one text line per call to a file, pairing a time value with the current value of a linked
 * signal. StartLogging opens a StreamWriter on Filepath; UpdateLog appends a line and flushes it;
 * Flush and Close act on that same writer. StartLogging must therefore run first, since only it
 * assigns the writer field. The remaining code registers the model type Signal.FileLogger with two
 * attributes, filepath and signal. _preInitialize leaves both undefined, so each must be assigned
 * before StartLogging or UpdateLog reads it.
 */
using System.Diagnostics;
using System.IO;
using Brick.Physics;
using Brick.Signal;
using IConvertible = System.IConvertible;

namespace Brick.Signal
{
   public partial class FileLogger : Object, IFileLogger
   {
     #region Logic
     /// <summary>
     /// All four logging methods share this writer. It stays null until StartLogging runs, and
     /// Close does not reset it.
     /// </summary>
     StreamWriter writer;

     public void StartLogging()
     {
         // The single-path StreamWriter constructor creates the file or overwrites an existing
         // one, so each call starts the log empty. Reading Filepath throws if it was never
         // assigned.
         writer = new StreamWriter(Filepath);
     }

     public void UpdateLog(double t)
     {
        // Each line is the time, a comma and a space, then the signal value as an object, e.g. t =
        // 0.5 with a value of 3 gives "0.5, 3". Interpolation formats with the current culture, so
        // a comma decimal separator gives "0,5, 3".
        writer.WriteLine($"{t}, {Signal.GetDataAsObject()}");
        // Flushing after every line puts each entry in the file straight away, so the file is
        // complete up to the last call before Close.
        writer.Flush();
     }

     public void Flush()
     {
        writer.Flush();
     }

     public void Close()
     {
         // Closing releases the file. After this, UpdateLog and Flush on the same writer throw
         // until StartLogging opens a new one.
         writer.Close();
     }
     #endregion
     #region Boilerplate

     public FileLogger(Object._OnlyAllocate t) : base(t) { }

     
     public FileLogger() { }

     #region Properties

     public new object this[string name] { get => base[name]; set => base[name] = value; }

     #endregion

     #region Meta

     [DebuggerBrowsable(DebuggerBrowsableState.Never)]
     public override Type _ModelType { get => ModelType; }
     [DebuggerBrowsable(DebuggerBrowsableState.Never)]
     public override TypePath _ModelPath { get => ModelPath; }

     public static FileLogger Create() => ModelType.CreateInstance() as FileLogger;

     #endregion

     #region Model

     #region Model_boilerplate

     [DebuggerBrowsable(DebuggerBrowsableState.Never)]
     public static ModelAttributes _ModelAttributes = new();
     private static bool _isRegistered = false;
     /// <summary>
     /// The flag is set before RegisterCompiledType, so a re-entrant call returns at once.
     /// _initModel is passed as the callback that fills the type in.
     /// </summary>
     internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("FileLogger", "FileLogger", typeof(FileLogger), ModelPath, _initModel); }

     
     [DebuggerBrowsable(DebuggerBrowsableState.Never)] static Type _modelType; 
     [DebuggerBrowsable(DebuggerBrowsableState.Never)]
     public static Type ModelType
     { 
       get 
       {  registerModel();
         // The first read after registration builds the type if it is still Uninitialized. Later
         // reads skip this step.
         if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
         return _modelType; }
     }
     public static TypePath ModelPath = new(
       Path.Unsafe("Signal" + ("." + "FileLogger")),
       null);
     /// <summary>
     /// This holds the descriptors for filepath and signal, filled in by _initModel and used by the
     /// setters to name the changed attribute.
     /// </summary>
     public class ModelAttributes
     {
       public Brick.Attribute 
               filepath,
               signal;
       
       
     }
     #endregion
     
     #region ModelConstructors
     /// <summary>
     /// Loading is set first and Loaded last, so ModelType's check does not start a second run. No
     /// Origin is assigned here, so the default value is not chained to a parent default.
     /// </summary>
     private static void _initModel(EntityType t)
     {
       t.lDebug("Register compiled model");
       t.LoadState = LoadState.Loading;
             t.Doc = "Log raw signals to a file, at the given filepath";
       t.CompiledConstructor = typeof(FileLogger).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
       t.CompiledPreConstructor = typeof(FileLogger).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
       t.CompiledPreInitializer = typeof(FileLogger).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
       t.CompiledInitializer = typeof(FileLogger).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);

       t.DefaultValue.ValFn = _constructor;
       t.DefaultValue.Scope = t.Scope;
       
       t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);


       {var y =  new Brick.Attribute();
       y.Name = Name.Unsafe("filepath");
       // filepath is declared with the Brick string type and read back through Filepath as a C#
       // string.
       y.Type = _String.ModelType;
       t.AddAttribute(_ModelAttributes.filepath = y); }
       {var y =  new Brick.Attribute();
       y.Name = Name.Unsafe("signal");
       // signal accepts any SignalBase model, and UpdateLog relies only on its GetDataAsObject.
       y.Type = SignalBase.ModelType;
       t.AddAttribute(_ModelAttributes.signal = y); }
       t.LoadState = LoadState.Loaded;
     }
     #endregion
     
     #region InstanceConstructors
     
     #region Attributes

     #region filepath
     [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                   public string _filepath;
             [DebuggerBrowsable(DebuggerBrowsableState.Never)]               
             public System.Func<string> _filepathFn;
             public string Filepath { 
               // While the producer runs, _filepathFn is the sentinel, so reading Filepath from
               // inside that producer does not recurse into it.
               get { if (_filepathFn==null) return _filepath; var f=_filepathFn; _filepathFn=_circularEvaluationSentinel<string>;
               // A circular failure is rethrown against this attribute's model value. The finally
               // block restores the producer, so each read reruns it and _filepath keeps only the
               // last result.
               try{ return _filepath=f();}catch(CircularEvaluationException e) { var cee = (e.Value is Brick.Value)?e:null;  throw new CircularEvaluationException(_filepathModel, cee);}finally{_filepathFn = f;} }
               // Assigning a plain value drops the producer, so later reads return _filepath as
               // stored, and the update event then names filepath.
               set { _filepathFn = null;  _filepath = value; _triggerUpdateEvent(_ModelAttributes?.filepath); } 
             }
             [DebuggerBrowsable(DebuggerBrowsableState.Never)]
             public Value _filepathModel { get => _ModelValue?.LocateElement(Name.Unsafe("filepath")); }
             [DebuggerBrowsable(DebuggerBrowsableState.Never)]
             public bool _filepathIsDefault { get => _filepathModel==null || _filepathModel.IsDefault; }
             [DebuggerBrowsable(DebuggerBrowsableState.Never)]
             public bool _filepathIsUndefined { get => _filepathFn==_undefinedFn_filepath; }
             public static string _undefinedFn_filepath() => throw new System.Exception("Signal.FileLogger.filepath is undefined");
         

     #endregion

     #region signal
     [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                   public SignalBase _signal;
             [DebuggerBrowsable(DebuggerBrowsableState.Never)]               
             public System.Func<SignalBase> _signalFn;
             public SignalBase Signal { 
               // This uses the same sentinel swap as Filepath, so a read of Signal made inside its
               // own producer does not recurse.
               get { if (_signalFn==null) return _signal; var f=_signalFn; _signalFn=_circularEvaluationSentinel<SignalBase>;
               // A circular failure is tagged with the signal model value. The producer is
               // restored afterwards, so it runs on every read.
               try{ return _signal=f();}catch(CircularEvaluationException e) { var cee = (e.Value is Brick.Value)?e:null;  throw new CircularEvaluationException(_signalModel, cee);}finally{_signalFn = f;} }
               // Setting Signal drops any producer and fires an update event for signal.
               set { _signalFn = null;  _signal = value; _triggerUpdateEvent(_ModelAttributes?.signal); } 
             }
             [DebuggerBrowsable(DebuggerBrowsableState.Never)]
             public Value _signalModel { get => _ModelValue?.LocateElement(Name.Unsafe("signal")); }
             [DebuggerBrowsable(DebuggerBrowsableState.Never)]
             public bool _signalIsDefault { get => _signalModel==null || _signalModel.IsDefault; }
             [DebuggerBrowsable(DebuggerBrowsableState.Never)]
             public bool _signalIsUndefined { get => _signalFn==_undefinedFn_signal; }
             public static SignalBase _undefinedFn_signal() => throw new System.Exception("Signal.FileLogger.signal is undefined");
         

     #endregion

     #endregion
     /// <summary>
     /// The default model value is bound before _preInitialize so _filepathModel and _signalModel
     /// can locate their elements.
     /// </summary>
     public static FileLogger _preConstructor()
     { var r = new FileLogger(Object.OnlyAllocate) { _ModelValue = (EntityValue) ModelType.DefaultValue }; r._preInitialize(); return r; }
     /// <summary>
     /// This is registered as CompiledConstructor and default ValFn. Its order is pre-construct,
     /// initialize, then trigger init.
     /// </summary>
     public static FileLogger _constructor()
     { var r = _preConstructor(); r._initialize(); r._TriggerOnInit(); return r; }

     public new void _defaultAllocator() 
     { base._defaultAllocator();  }
     
     public new void _preInitialize() 
     { base._preInitialize(); 
           // Both attributes start as undefined placeholders, so reading Filepath or Signal before
           // assignment throws a message naming that attribute.
           _filepathFn = _undefinedFn_filepath;
           _signalFn = _undefinedFn_signal;
       
     }
     public new void _initialize() 
     { base._initialize();   }
     
     #endregion
     public override void _TriggerOnInit()
     {
       // The flag is set first, so a repeat call returns at once.
       if (_initialized) return;
       _initialized = true;
       
       // This checks the field, so a signal supplied only by a producer is neither evaluated nor
       // initialized here.
       if (_signal != null) _signal._TriggerOnInit();
            
       base._TriggerDynamicChildrenOnInit();
       
       // OnInit comes after the signal and the dynamic children have been triggered.
       OnInit();
       
     }
     #endregion

     #endregion
   }
}
