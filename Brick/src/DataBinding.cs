/*
 * Defines a compiled model type that links two Path values, source and target, and registers it
 * with the module's model system. The static ModelType getter first calls registerModel once to
 * find or create the EntityType. It then runs _initModel if that type is still uninitialized,
 * which attaches reflection handles, the default value and the two attributes. Instances come from
 * _constructor: _preConstructor allocates the object, attaches the type's default value and
 * installs throwing functions for both attributes, and then _initialize and _TriggerOnInit run.
 * Each attribute property reads through an optional function and falls back to a stored field once
 * it is assigned.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Linq.Expressions;

namespace Brick
{
	public class DataBinding : Object, IDataBinding, IObject
	{
		
		public static TypePath ModelPath = new TypePath(Path.Unsafe("DataBinding"));
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Type _modelType;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();
		
		
		public class ModelAttributes
		{
			public Attribute source;
			public Attribute target;
		}
		
		public DataBinding(_OnlyAllocate a) : base(a) {}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
		{
			get => ModelType;
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath => ModelPath;
		
		
		public static DataBinding Create()
		{
			return ModelType.CreateInstance() as DataBinding;
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static Type ModelType
		{
			get {
				// Registration must come before the load check because it is what assigns
				// _modelType; a type found already in the namespace keeps its own LoadState, so
				// _initModel runs only when that state is Uninitialized.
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
			// Loading is set before the attributes are built and Loaded only at the end, so
			// LoadState tells a half-built type from a finished one.
			t.LoadState = LoadState.Loading;
			
			t.Doc = @"Data binding between two model attribute value instances";
			
			// Reflection handles for the four lifecycle methods, looked up by name across public
			// and non-public members; the lookup is static for the constructors and instance for
			// the initializers, matching how each is declared below.
			t.CompiledConstructor = typeof(DataBinding).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreConstructor = typeof(DataBinding).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreInitializer = typeof(DataBinding).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledInitializer = typeof(DataBinding).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			
			// An expression tree that calls _constructor with no arguments, giving the default
			// value a compiled form of the same construction that ValFn performs directly.
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor, new Expression[]{});
			
			var attribute_0 = new Attribute { Name = Name.Unsafe("source"), Type = _Path.ModelType };
			// Kept in _ModelAttributes so the property setters can name the changed attribute when
			// they raise update events.
			_ModelAttributes.source = attribute_0;
			t.AddAttribute(attribute_0);
			var attribute_1 = new Attribute { Name = Name.Unsafe("target"), Type = _Path.ModelType };
			_ModelAttributes.target = attribute_1;
			t.AddAttribute(attribute_1);
			
			t.LoadState = LoadState.Loaded;
		}
		
		private static bool _isRegistered = false;
		internal static void registerModel()
		{
			// The flag is set before any work, so a re-entrant call during registration returns at
			// once instead of creating a second type.
			if (_isRegistered) { return; }
			_isRegistered = true;
			
			var nsp_0 = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("DataBinding"));
			var the_0 = nsp_0.GetChildNode<EntityType>(Name.Unsafe("DataBinding"));
			// A type already present in the namespace is reused by binding this class to it;
			// otherwise a new one is created that stays Uninitialized, loads lazily through
			// _initModel and becomes the namespace's default model.
			if (the_0 != null)
			{
				the_0.NativeType = typeof(DataBinding);
			}
			else
			{
				the_0 = new EntityType(){ Name = Name.Unsafe("DataBinding"), NativeType = typeof(DataBinding)};
				the_0.LoadState = LoadState.Uninitialized;
				the_0.Loader = () => _initModel(the_0);
				nsp_0.AddChildNode(the_0);
				
				nsp_0.DefaultModel = the_0;
			}
			
			_modelType = the_0;
			
			// Maps the model path to the native class, whether the type was found or newly
			// created.
			ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = the_0.NativeType });
		}
		
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Path _source;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<Path> _sourceFn;
		public Path Source
		{
			get {
				// With no function installed, the stored field is the value; this is the state
				// after any assignment.
				if (_sourceFn == null) { return _source; }
				var fn = _sourceFn;
				// While fn runs, the sentinel replaces it, so a read of Source from inside fn
				// calls the sentinel instead of recursing into fn.
				_sourceFn = _circularEvaluationSentinel<Path>;
				try {
					_source = fn();
				} catch (CircularEvaluationException _e) {
					var _previous = _e.Value != null ? _e : null;
					throw new CircularEvaluationException(this._sourceModel, _previous);
				} finally {
					// Restoring fn means a computed Source is evaluated again on every read; only
					// the setter fixes the value.
					_sourceFn = fn;
				}
				return _source;
			}
			set {
				// Clearing the function first makes later reads return the assigned value, and
				// this also replaces the undefined function.
				_sourceFn = null;
				this._source = value;
				_triggerUpdateEvent(_ModelAttributes?.source);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _sourceModel
		{
			get => _ModelValue?.LocateElement(Name.Unsafe("source"));
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _sourceIsDefault
		{
			get => _sourceModel == null || _sourceModel.IsDefault;
		}
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _sourceIsUndefined
		{
			// True only while the function installed by _preInitialize is still in place, that is,
			// before any assignment or other function has replaced it.
			get { return _sourceFn == _undefinedFn_source; }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Path _target;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<Path> _targetFn;
		public Path Target
		{
			get {
				if (_targetFn == null) { return _target; }
				var fn = _targetFn;
				// Same guard as Source: the sentinel stands in for fn during evaluation, and fn is
				// restored afterwards.
				_targetFn = _circularEvaluationSentinel<Path>;
				try {
					_target = fn();
				} catch (CircularEvaluationException _e) {
					var _previous = _e.Value != null ? _e : null;
					throw new CircularEvaluationException(this._targetModel, _previous);
				} finally {
					_targetFn = fn;
				}
				return _target;
			}
			set {
				_targetFn = null;
				this._target = value;
				_triggerUpdateEvent(_ModelAttributes?.target);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _targetModel
		{
			get => _ModelValue?.LocateElement(Name.Unsafe("target"));
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _targetIsDefault
		{
			get => _targetModel == null || _targetModel.IsDefault;
		}
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _targetIsUndefined
		{
			get { return _targetFn == _undefinedFn_target; }
		}
		
		public static DataBinding _preConstructor()
		{
			// Allocates without running initialization, then points the instance at the type's
			// default value before _preInitialize installs the undefined functions; reading
			// ModelType here also registers and loads the model.
			var _this = new DataBinding(OnlyAllocate);
			_this._ModelValue = (EntityValue)ModelType.DefaultValue;
			_this._preInitialize();
			return _this;
		}
		
		public static DataBinding _constructor()
		{
			var _this = _preConstructor();
			// Initialization follows the pre-constructor, and the OnInit hooks run last, once the
			// object is fully set up.
			_this._initialize();
			_this._TriggerOnInit();
			return _this;
		}
		
		public void _defaultAllocator()
		{
			base._defaultAllocator();
		}
		
		public void _preInitialize()
		{
			base._preInitialize();
			// Until they are assigned, reading Source or Target throws the matching "is undefined"
			// exception.
			_sourceFn = _undefinedFn_source;
			_targetFn = _undefinedFn_target;
		}
		
		
		public void _initialize()
		{
			base._initialize();
		}
		
		public static Path _undefinedFn_source() { throw new Exception("DataBinding.source is undefined"); }
		public static Path _undefinedFn_target() { throw new Exception("DataBinding.target is undefined"); }
		
		
		
		public override void _TriggerOnInit()
		{
			// The _initialized flag makes this idempotent: a second call returns before the
			// children or OnInit run again.
			if (_initialized) { return; }
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}
	}
}
