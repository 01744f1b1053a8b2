/*
 * Defines a compiled model type with three attributes: entrypoint (string), agxOnly (default
 * false) and stopAfter (default -1). ModelType registers the type once and runs _initModel while
 * it is Uninitialized, which wires up reflected constructors and adds the attributes. Instances
 * come from _constructor: allocate and reset fields in _preConstructor, then _initialize, then
 * _TriggerOnInit. entrypoint has no default value. _preInitialize points its function at
 * _undefinedFn_entrypoint, so reading Entrypoint throws until a value is assigned. Each property
 * returns either a stored field or the result of its optional value function, with a guard against
 * re-entrant evaluation.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using Brick;
using Brick.AGXBrick;

using _String = Brick._String;
using _Bool = Brick._Bool;
using _Real = Brick._Real;


namespace Brick.AGXBrick
{
	public partial class ExampleApplication : Object, IExampleApplication
	{
		// Model constructor
		public ExampleApplication(_OnlyAllocate a) : base(a)
		{
		}

		public ExampleApplication()
		{
		}

		/// <summary>
		/// Passes get and set straight through to the base indexer.
		/// </summary>
		public new dynamic this[string name]
		{
			get{ return base[name]; }
			set{ base[name] = value; }
		}
	// Model type management
		public static new TypePath ModelPath = new TypePath(Path.Unsafe("AGXBrick.ExampleApplication"), null);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType { get { return ModelType; } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath { get { return ModelPath; } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static new ExampleApplication.ModelAttributes _ModelAttributes = new ExampleApplication.ModelAttributes();
		/// <summary>
		/// The fields stay null until _initModel assigns them, and setters pass whatever they hold
		/// to _triggerUpdateEvent.
		/// </summary>
		public new class ModelAttributes
		{
			public Attribute entrypoint;
			public Attribute agxOnly;
			public Attribute stopAfter;
		}

		private static bool _isRegistered = false;
		/// <summary>
		/// Registers with the module at most once; later calls return at once because of the static
		/// flag.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ExampleApplication", "ExampleApplication", typeof(ExampleApplication), ModelPath, _initModel); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string _entrypoint;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<string> _entrypointFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _agxOnly;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<bool> _agxOnlyFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double _stopAfter;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<double> _stopAfterFn;

		/// <summary>
		/// Creates the instance through the registered type; because of the as cast, an instance of
		/// another type gives null.
		/// </summary>
		public static ExampleApplication Create()
		{
			return ModelType.CreateInstance() as ExampleApplication;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static new Type ModelType
		{
			get
			{
				registerModel();
				// Loads the type here on first use if registration did not already leave it past
				// Uninitialized.
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType);
				}
				return _modelType;
			}
		}

		static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			// Moving to Loading first lets code tell a half-registered type from a finished one
			// until Loaded is set at the end.
			t.LoadState = LoadState.Loading;
			t.Doc = @"";
			// Reflection finds these methods by name, so a rename would leave the hooks null.
			t.CompiledConstructor = typeof(ExampleApplication).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreConstructor = typeof(ExampleApplication).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreInitializer = typeof(ExampleApplication).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			t.CompiledInitializer = typeof(ExampleApplication).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			t.DefaultValue.ValFn = () => _constructor();
			t.DefaultValue.Scope = t.Scope;
			// The default value's data initializer is an expression calling _constructor with no
			// arguments.
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, new System.Linq.Expressions.Expression[]{ });
			var attrentrypoint = _ModelAttributes.entrypoint = new Attribute{
				Name = Name.Unsafe("entrypoint"),
				Type = _String.ModelType,
			};

			// entrypoint is added without a Value, unlike the two attributes that follow.
			t.AddAttribute(attrentrypoint);

			var attragxOnly = _ModelAttributes.agxOnly = new Attribute{
				Name = Name.Unsafe("agxOnly"),
				Type = _Bool.ModelType,
			};

			attragxOnly.Value = _Bool.ModelType.CreateValue();
			attragxOnly.Value.Val = false;
			attragxOnly.Value.Name = Name.Unsafe("agxOnly");

			t.AddAttribute(attragxOnly);
;
			var attrstopAfter = _ModelAttributes.stopAfter = new Attribute{
				Name = Name.Unsafe("stopAfter"),
				Type = _Real.ModelType,
			};

			attrstopAfter.Value = _Real.ModelType.CreateValue();
			// -1 matches the field default set in _preInitialize.
			attrstopAfter.Value.Val = -1d;
			attrstopAfter.Value.Name = Name.Unsafe("stopAfter");

			t.AddAttribute(attrstopAfter);
;
			t.LoadState = LoadState.Loaded;
		}

		public string Entrypoint
		{
			get
			{
				// Fast path: with no function the cached field is the value.
				if(_entrypointFn == null) { return _entrypoint; }
				{
					var _tmp = _entrypointFn;
					// A sentinel replaces the function during evaluation, so a function that reads
					// Entrypoint again fails through the cycle check instead of recursing. In the
					// undefined case, _tmp throws an ordinary Exception that reaches the caller,
					// and finally restores the marker.
					_entrypointFn = () => _circularEvaluationSentinel<string>();
					try
					{
						_entrypoint = _tmp();
					}
					catch (CircularEvaluationException e)
					{
						// Only a nested cycle exception with a Value is kept as the inner cause;
						// the new exception adds this attribute's model value.
						CircularEvaluationException e2 = (e.Value != null) ? e : null;
						throw new CircularEvaluationException(_entrypointModel, e2);
					}
					finally
					{
						_entrypointFn = _tmp;
					}
				}
				return _entrypoint;
			}
			set
			{
				// Assigning a value replaces the undefined marker with null, so from then on
				// Entrypoint returns the stored string and _entrypointIsUndefined turns false.
				_entrypointFn = null;
				_entrypoint = value;
				_triggerUpdateEvent(_ModelAttributes?.entrypoint);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _entrypointModel
		{
			get
			{
				return _ModelValue?.LocateElement(Name.Unsafe("entrypoint"));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _entrypointIsDefault
		{
			get
			{
				// A missing model value counts as default.
				return (_entrypointModel == null) || _entrypointModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _entrypointIsUndefined
		{
			get
			{
				// Delegates from the same static method compare equal, so this holds from
				// _preInitialize until the first assignment.
				return _entrypointFn == new Func<string>(_undefinedFn_entrypoint);
			}
		}

		public bool AgxOnly
		{
			get
			{
				// Same evaluation and cycle guard as Entrypoint, applied to the bool.
				if(_agxOnlyFn == null) { return _agxOnly; }
				{
					var _tmp = _agxOnlyFn;
					_agxOnlyFn = () => _circularEvaluationSentinel<bool>();
					try
					{
						_agxOnly = _tmp();
					}
					catch (CircularEvaluationException e)
					{
						CircularEvaluationException e2 = (e.Value != null) ? e : null;
						throw new CircularEvaluationException(_agxOnlyModel, e2);
					}
					finally
					{
						_agxOnlyFn = _tmp;
					}
				}
				return _agxOnly;
			}
			set
			{
				_agxOnlyFn = null;
				_agxOnly = value;
				_triggerUpdateEvent(_ModelAttributes?.agxOnly);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _agxOnlyModel
		{
			get
			{
				return _ModelValue?.LocateElement(Name.Unsafe("agxOnly"));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _agxOnlyIsDefault
		{
			get
			{
				return (_agxOnlyModel == null) || _agxOnlyModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _agxOnlyIsUndefined
		{
			get
			{
				return _agxOnlyFn == new Func<bool>(_undefinedFn_agxOnly);
			}
		}

		public double StopAfter
		{
			get
			{
				// Same pattern again for the double stopAfter.
				if(_stopAfterFn == null) { return _stopAfter; }
				{
					var _tmp = _stopAfterFn;
					_stopAfterFn = () => _circularEvaluationSentinel<double>();
					try
					{
						_stopAfter = _tmp();
					}
					catch (CircularEvaluationException e)
					{
						CircularEvaluationException e2 = (e.Value != null) ? e : null;
						throw new CircularEvaluationException(_stopAfterModel, e2);
					}
					finally
					{
						_stopAfterFn = _tmp;
					}
				}
				return _stopAfter;
			}
			set
			{
				// Clears any function so that the value just assigned is the one returned.
				_stopAfterFn = null;
				_stopAfter = value;
				_triggerUpdateEvent(_ModelAttributes?.stopAfter);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _stopAfterModel
		{
			get
			{
				return _ModelValue?.LocateElement(Name.Unsafe("stopAfter"));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _stopAfterIsDefault
		{
			get
			{
				return (_stopAfterModel == null) || _stopAfterModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _stopAfterIsUndefined
		{
			get
			{
				return _stopAfterFn == new Func<double>(_undefinedFn_stopAfter);
			}
		}

		public static new ExampleApplication _preConstructor()
		{
			// Allocates through OnlyAllocate, attaches the type's default EntityValue, and resets
			// the fields; _initialize and OnInit are left to _constructor.
			var obj = new ExampleApplication(OnlyAllocate){ _ModelValue = ModelType.DefaultValue as EntityValue };
			obj._preInitialize();
			return obj;
		}

		public static new ExampleApplication _constructor()
		{
			// Order: field defaults, then _initialize, then _TriggerOnInit last, so that OnInit
			// sees a finished object.
			var obj = _preConstructor();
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
			// Marks entrypoint as undefined instead of giving it a value; agxOnly and stopAfter
			// get plain defaults with no function.
			_entrypointFn = _undefinedFn_entrypoint;
			_agxOnly = false;
			_agxOnlyFn = null;
			_stopAfter = -1d;
			_stopAfterFn = null;
		}
		public new void _initialize()
		{
			base._initialize();
		}

		/// <summary>
		/// Throws whenever it is evaluated, so a read of an entrypoint that was never assigned
		/// fails with this message.
		/// </summary>
		public static string _undefinedFn_entrypoint()
		{
			throw new Exception("AGXBrick.ExampleApplication.entrypoint is undefined");
		}

		public static bool _undefinedFn_agxOnly()
		{
			throw new Exception("AGXBrick.ExampleApplication.agxOnly is undefined");
		}

		public static double _undefinedFn_stopAfter()
		{
			throw new Exception("AGXBrick.ExampleApplication.stopAfter is undefined");
		}

		public override void _TriggerOnInit()
		{
			// Guarded by _initialized so OnInit runs only once; only dynamic children are
			// triggered before it.
			if(this._initialized) { return; }
			this._initialized = true;
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}
	}
}
