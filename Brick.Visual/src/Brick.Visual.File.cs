/*
 * Registers the compiled File shape, which holds a file path and an optional Vec3 scaling on top
 * of Shape. ModelType registers and builds the type once, adding a string filepath attribute and a
 * scaling attribute whose model value is a typed Null. Filepath starts as a throwing placeholder,
 * while Scaling starts as a stored null with no function, so it reads as null until set.
 * AbsoluteFilepath resolves Filepath against the directory of the file that holds the instance's
 * model value.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using BaseAlias = Brick.Visual.Shape;

namespace Brick.Visual
{
    public partial class File : Shape, IFile
    {
        public class ModelAttributes : BaseAlias.ModelAttributes
        {
            public Attribute filepath;
            public Attribute scaling;
        }
        public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Visual.File"));
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Type _modelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _filepath;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<string> _filepathFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Math.Vec3 _scaling;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<Brick.Math.Vec3> _scalingFn;
        static bool _isRegistered = false;
        /// <summary>
        /// Guarded by the static flag, so any number of ModelType reads register File with the
        /// module only once.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("File", "File", typeof(File), ModelPath, _initModel); }

        public string AbsoluteFilepath
        {
            // Path.Combine joins the model file's directory with Filepath; for example, directory
            // models and filepath part.obj give models/part.obj with the platform separator, and a
            // rooted Filepath is returned as is. It needs _ModelValue and its File to be set, and
            // reading Filepath may run its function or throw if it is still undefined.
            get { return System.IO.Path.Combine(_ModelValue.File.Directory.Filepath, Filepath); }
        }

        public File(_OnlyAllocate a) : base(a) { }
        public File() { }
        public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType { [DebuggerStepThrough] get { return ModelType; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { [DebuggerStepThrough] get { return ModelPath; } }
        public new static File Create() { return ModelType.CreateInstance() as File; }


        #region Model Attributes

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            [DebuggerStepThrough]
            get
            {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            // The Loading state guards against re-entrant setup while the base type and
            // attributes are resolved.
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            // Shape becomes the origin, so File's default value below is linked to Shape's default
            // value.
            t.Origin = (EntityType)Shape.ModelType;

            // meta-Type attributes
            t.CompiledConstructor = (typeof(File)).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreConstructor = (typeof(File)).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreInitializer = (typeof(File)).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            t.CompiledInitializer = (typeof(File)).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            // Filepath is typed with _String's model type and is added without an attribute value
            // of its own.
            _ModelAttributes.filepath = new Attribute { Name = "filepath", Type = _String.ModelType }; t.AddAttribute(_ModelAttributes.filepath);
            _ModelAttributes.scaling = new Attribute { Name = "scaling", Type = Brick.Math.Vec3.ModelType };
            // Unlike filepath, scaling carries a typed Null as its attribute value, named like the
            // attribute, before it is added.
            _ModelAttributes.scaling.Value = new Null(Brick.Math.Vec3.ModelType) { Name = "scaling" };
            t.AddAttribute(_ModelAttributes.scaling);
            t.LoadState = LoadState.Loaded;
        }

        public string Filepath
        {
            // A function, if present, is run on each read with the sentinel installed, so a
            // self-reference reaches the sentinel rather than recursing; the result is stored in
            // _filepath and the function is restored in finally.
            [DebuggerStepThrough]
            get { if (_filepathFn is null) { return _filepath; } var f = _filepathFn; _filepathFn = _circularEvaluationSentinel<string>; try { _filepath = f(); } catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_filepathModel, ex.Value is null ? null : ex); } finally { _filepathFn = f; } return _filepath; }
            [DebuggerStepThrough]
            set { _filepathFn = null; _filepath = value; _triggerUpdateEvent(_ModelAttributes?.filepath); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _filepathModel { get { return _ModelValue?.LocateElement("filepath"); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _filepathIsDefault { get { return _filepathModel is null || _filepathModel.IsDefault; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _filepathIsUndefined { get { return _filepathFn == _undefinedFn_filepath; } }

        public Brick.Math.Vec3 Scaling
        {
            // Scaling uses the same function-or-value scheme; with no function, as after
            // _preInitialize, it returns _scaling directly, which is null until set.
            [DebuggerStepThrough]
            get { if (_scalingFn is null) { return _scaling; } var f = _scalingFn; _scalingFn = _circularEvaluationSentinel<Brick.Math.Vec3>; try { _scaling = f(); } catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_scalingModel, ex.Value is null ? null : ex); } finally { _scalingFn = f; } return _scaling; }
            [DebuggerStepThrough]
            set { _scalingFn = null; _scaling = value; _triggerUpdateEvent(_ModelAttributes?.scaling); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _scalingModel { get { return _ModelValue?.LocateElement("scaling"); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _scalingIsDefault { get { return _scalingModel is null || _scalingModel.IsDefault; } }
        /// <summary>
        /// True only when _scalingFn is _undefinedFn_scaling; after _preInitialize it is null, so a
        /// fresh File reports scaling as not undefined.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _scalingIsUndefined { get { return _scalingFn == _undefinedFn_scaling; } }

        [DebuggerStepThrough]
        public static File _preConstructor()
        {
            // Allocates without running constructor logic, binds the instance to the type's
            // default value and installs the initial attribute state.
            File r = new File(OnlyAllocate) { _ModelValue = ModelType.DefaultValue as EntityValue };
            r._preInitialize();
            return r;
        }

        [DebuggerStepThrough]
        public static File _constructor()
        {
            // Full construction: the pre-constructed instance is initialised and then its init
            // event fires; this is also the default value's builder.
            var r = _preConstructor();
            r._initialize();
            r._TriggerOnInit();
            return r;
        }


        #endregion Model Attributes



        [DebuggerStepThrough]
        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        [DebuggerStepThrough]
        public new void _preInitialize()
        {
            base._preInitialize();
            _filepathFn = _undefinedFn_filepath;
            // Scaling is cleared to a stored null with no function, so it is optional and reading
            // it does not throw, unlike Filepath.
            _scaling = null;
            _scalingFn = null;
        }

        [DebuggerStepThrough]
        public new void _initialize()
        {
            base._initialize();

        }

        [DebuggerStepThrough]
        public static String _undefinedFn_filepath()
        {
            // Thrown when Filepath is read before a path or function is assigned; AbsoluteFilepath
            // reaches it too through Filepath.
            throw new Exception("Visual.File.filepath is undefined");
        }

        [DebuggerStepThrough]
        public static Brick.Math.Vec3 _undefinedFn_scaling()
        {
            throw new Exception("Visual.File.scaling is undefined");
        }

        public override void _TriggerOnInit()
        {
            // Set before visiting the transforms and dynamic children, so re-entry returns at once
            // and OnInit runs a single time, last.
            if (_initialized) { return; }
            _initialized = true;
            if (_transform is not null)
                _transform._TriggerOnInit();
            if (_localTransform is not null)
                _localTransform._TriggerOnInit();
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
    } // end of class File
} // end of namespace Brick.Visual
