/*
 * Defines a compiled model type that extends Trimesh with two attributes: showWarnings, which
 * defaults to false, and elementResolution, which defaults to -1. ModelType registers the type
 * with the Brick module once and runs _initModel while the type is still Uninitialized. _initModel
 * wires up the reflected constructor and initializer methods and adds the attribute defaults.
 * Instances are built by _constructor, which calls _preConstructor (allocate, attach the default
 * value, reset fields), then _initialize, then _TriggerOnInit. Each attribute property returns
 * either its stored field or the result of an optional value function, with a guard against
 * reading itself while it is being computed.
 */
using System;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using Brick;
using Brick.Physics;
using static Brick.Physics.Geometry;
using Brick.AGXBrick;

using _Bool = Brick._Bool;
using _Int = Brick._Int;


namespace Brick.AGXBrick
{
	public partial class DecomposedTrimesh : Trimesh, IDecomposedTrimesh
	{
		// Model constructor
		public DecomposedTrimesh(_OnlyAllocate a) : base(a)
		{
		}

		public DecomposedTrimesh()
		{
		}

		/// <summary>
		/// Hides the base indexer with one that passes both get and set through to it unchanged.
		/// </summary>
		public new dynamic this[string name]
		{
			get{ return base[name]; }
			set{ base[name] = value; }
		}
	// Model type management
		public static new TypePath ModelPath = new TypePath(Path.Unsafe("AGXBrick.DecomposedTrimesh"), null);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType { get { return ModelType; } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath { get { return ModelPath; } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static new DecomposedTrimesh.ModelAttributes _ModelAttributes = new DecomposedTrimesh.ModelAttributes();
		/// <summary>
		/// _initModel fills these fields; until it has run they are null, so setters can hand null
		/// to _triggerUpdateEvent.
		/// </summary>
		public new class ModelAttributes : Trimesh.ModelAttributes
		{
			public Attribute showWarnings;
			public Attribute elementResolution;
		}

		private static bool _isRegistered = false;
		/// <summary>
		/// The static flag keeps RegisterCompiledType to a single call; _initModel is passed as the
		/// callback the module can use to load the type.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DecomposedTrimesh", "DecomposedTrimesh", typeof(DecomposedTrimesh), ModelPath, _initModel); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _showWarnings;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<bool> _showWarningsFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long _elementResolution;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<long> _elementResolutionFn;

		/// <summary>
		/// Goes through the registered type's CreateInstance; because of the as cast, any other
		/// instance type gives null.
		/// </summary>
		public static DecomposedTrimesh Create()
		{
			return ModelType.CreateInstance() as DecomposedTrimesh;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static new Type ModelType
		{
			get
			{
				registerModel();
				// registerModel only assigns _modelType, so loading happens here on first use
				// unless the registry has already done it.
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType);
				}
				return _modelType;
			}
		}

		/// <summary>
		/// Registers the compiled constructors, defaults and attributes on the model type;
		/// ModelType calls this only while the type's LoadState is still Uninitialized.
		/// </summary>
		static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			// LoadState moves to Loading before the attributes are added and to Loaded
			// only at the end, so a type that is partly set up can be told apart from a finished
			// one.
			t.LoadState = LoadState.Loading;
			t.Doc = @"A geometry built by convex shapes generated from a trimesh.";
			// Linking to the Trimesh type also provides the parent default value used for
			// DefaultValue.Origin below.
			t.Origin = (EntityType)Trimesh.ModelType;
			// The methods are looked up by name through reflection, so renaming _constructor or
			// the other hooks would leave these properties null.
			t.CompiledConstructor = typeof(DecomposedTrimesh).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreConstructor = typeof(DecomposedTrimesh).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreInitializer = typeof(DecomposedTrimesh).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			t.CompiledInitializer = typeof(DecomposedTrimesh).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			t.DefaultValue.ValFn = () => _constructor();
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			// Gives the default value an expression tree that calls _constructor with no
			// arguments.
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, new System.Linq.Expressions.Expression[]{ });
			var attrshowWarnings = _ModelAttributes.showWarnings = new Attribute{
				Name = Brick.Name.Unsafe("showWarnings"),
				Type = _Bool.ModelType,
			};

			attrshowWarnings.Value = _Bool.ModelType.CreateValue();
			attrshowWarnings.Value.Val = false;
			attrshowWarnings.Value.Name = Brick.Name.Unsafe("showWarnings");

			t.AddAttribute(attrshowWarnings);
;
			var attrelementResolution = _ModelAttributes.elementResolution = new Attribute{
				Name = Brick.Name.Unsafe("elementResolution"),
				Type = _Int.ModelType,
			};

			attrelementResolution.Value = _Int.ModelType.CreateValue();
			// -1 is the same default that _preInitialize writes into _elementResolution.
			attrelementResolution.Value.Val = -1L;
			attrelementResolution.Value.Name = Brick.Name.Unsafe("elementResolution");

			t.AddAttribute(attrelementResolution);
;
			t.LoadState = LoadState.Loaded;
		}

		public bool ShowWarnings
		{
			get
			{
				// Fast path: with no value function the stored field is the value.
				if(_showWarningsFn == null) { return _showWarnings; }
				{
					var _tmp = _showWarningsFn;
					// While _tmp runs, the function is swapped for a sentinel, so if _tmp reads
					// ShowWarnings again it hits the sentinel instead of recursing without end;
					// finally puts the original back even on failure.
					_showWarningsFn = () => _circularEvaluationSentinel<bool>();
					try
					{
						_showWarnings = _tmp();
					}
					catch (CircularEvaluationException e)
					{
						// A nested cycle exception is kept as the inner cause only if its Value is
						// set; the new exception carries this attribute's model value, so the
						// chain records each attribute on the cycle.
						CircularEvaluationException e2 = (e.Value != null) ? e : null;
						throw new CircularEvaluationException(_showWarningsModel, e2);
					}
					finally
					{
						_showWarningsFn = _tmp;
					}
				}
				return _showWarnings;
			}
			set
			{
				// Clearing the function first means later reads return this value instead of
				// recomputing, and listeners see the new value when the update event fires.
				_showWarningsFn = null;
				_showWarnings = value;
				_triggerUpdateEvent(_ModelAttributes?.showWarnings);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _showWarningsModel
		{
			get
			{
				return _ModelValue?.LocateElement(Brick.Name.Unsafe("showWarnings"));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _showWarningsIsDefault
		{
			get
			{
				// When there is no model value, for example _ModelValue is null, the attribute
				// counts as default.
				return (_showWarningsModel == null) || _showWarningsModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _showWarningsIsUndefined
		{
			get
			{
				// Delegates built from the same static method compare equal, so this is true only
				// while _showWarningsFn holds _undefinedFn_showWarnings.
				return _showWarningsFn == new Func<bool>(_undefinedFn_showWarnings);
			}
		}

		public long ElementResolution
		{
			get
			{
				// Same cached-field or function evaluation as ShowWarnings, with its own sentinel
				// and its own error chaining.
				if(_elementResolutionFn == null) { return _elementResolution; }
				{
					var _tmp = _elementResolutionFn;
					_elementResolutionFn = () => _circularEvaluationSentinel<long>();
					try
					{
						_elementResolution = _tmp();
					}
					catch (CircularEvaluationException e)
					{
						CircularEvaluationException e2 = (e.Value != null) ? e : null;
						throw new CircularEvaluationException(_elementResolutionModel, e2);
					}
					finally
					{
						_elementResolutionFn = _tmp;
					}
				}
				return _elementResolution;
			}
			set
			{
				// Assigning a value drops any function, so the value stays fixed until it is
				// assigned again.
				_elementResolutionFn = null;
				_elementResolution = value;
				_triggerUpdateEvent(_ModelAttributes?.elementResolution);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _elementResolutionModel
		{
			get
			{
				return _ModelValue?.LocateElement(Brick.Name.Unsafe("elementResolution"));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _elementResolutionIsDefault
		{
			get
			{
				return (_elementResolutionModel == null) || _elementResolutionModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _elementResolutionIsUndefined
		{
			get
			{
				return _elementResolutionFn == new Func<long>(_undefinedFn_elementResolution);
			}
		}

		public static new DecomposedTrimesh _preConstructor()
		{
			// Allocates through the OnlyAllocate constructor, attaches the type's default
			// EntityValue, and then resets the fields; _initialize and OnInit are not run here.
			var obj = new DecomposedTrimesh(OnlyAllocate){ _ModelValue = ModelType.DefaultValue as EntityValue };
			obj._preInitialize();
			return obj;
		}

		public static new DecomposedTrimesh _constructor()
		{
			var obj = _preConstructor();
			// _initialize runs only after the field defaults have been set, and _TriggerOnInit
			// comes last so that OnInit sees a fully initialized object.
			obj._initialize();
			obj._TriggerOnInit();
			return obj;
		}


		public new void _defaultAllocator()
		{
			base._defaultAllocator();
		}

		public new void _preInitialize()
		{
			base._preInitialize();
			_showWarnings = false;
			_showWarningsFn = null;
			// Both functions are cleared here, so a fresh instance reads its fields directly:
			// false and -1.
			_elementResolution = -1L;
			_elementResolutionFn = null;
		}
		public new void _initialize()
		{
			base._initialize();
		}

		/// <summary>
		/// Works as a marker that throws whenever it is evaluated; the IsUndefined checks compare
		/// against it.
		/// </summary>
		public static bool _undefinedFn_showWarnings()
		{
			throw new Exception("AGXBrick.DecomposedTrimesh.showWarnings is undefined");
		}

		public static long _undefinedFn_elementResolution()
		{
			throw new Exception("AGXBrick.DecomposedTrimesh.elementResolution is undefined");
		}

		public override void _TriggerOnInit()
		{
			// The _initialized flag makes this run only once per instance, even when it is reached
			// several times through a shared child.
			if(this._initialized) { return; }
			this._initialized = true;
			if(_transform != null)
			{
				_transform._TriggerOnInit();
			}
			if(_localTransform != null)
			{
				_localTransform._TriggerOnInit();
			}
			if(_material != null)
			{
				_material._TriggerOnInit();
			}
			if(_renderMaterial != null)
			{
				_renderMaterial._TriggerOnInit();
			}
			// Child objects that are set (transforms and materials) and dynamic children get their
			// init before this object's own OnInit.
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}
	}
}
