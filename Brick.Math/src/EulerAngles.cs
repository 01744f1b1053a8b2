/*
 * Wraps a native agx.EulerAngles (components x, y, z held in _val) as a Brick model object, with
 * constructors, Radians/Degrees factories and implicit conversions to and from agx.EulerAngles and
 * Quat. The model type is built lazily: ModelType calls registerModel, which hands _initModel to
 * the module registry, and _initModel runs on the first access while the type is Uninitialized.
 * _initModel declares the Real attributes x, y and z with default 0, the static Degrees and
 * Radians methods, a Quat transformer and the reflected constructor hooks. X, Y and Z return the
 * stored component, or evaluate a bound delegate and cache its result in _val. Their setters clear
 * the delegate and raise an update event. Model-driven creation runs _preConstructor, which
 * allocates, binds the default model value, zeroes the components and clears the delegates, then
 * _initialize and _TriggerOnInit.
 */
namespace Brick.Math;

public partial class EulerAngles : Object, IEulerAngles, System.IEquatable<EulerAngles>
{
	/// <summary>
	/// Backing store for the three components; _x/_y/_z, Equals, GetHashCode and the conversion to
	/// agx.EulerAngles all read it directly, bypassing any delegate bound to X/Y/Z.
	/// </summary>
	internal agx.EulerAngles _val;

	[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining )]
	public bool Equals( EulerAngles rhs )
	{
		// Compares the raw stored components with double ==, so bound delegates are not evaluated
		// and -0.0 equals +0.0, matching the normalisation in GetHashCode.
		return _val.x == rhs._val.x && _val.y == rhs._val.y && _val.z == rhs._val.z;
	}

	public EulerAngles( EulerAngles other )
	{
		// other reaches the native constructor through the implicit conversion below, i.e. as its
		// _val; only the components are taken, and other's _xFn/_yFn/_zFn are not carried over.
		_val = new agx.EulerAngles( other );
	}

	public EulerAngles( Quat q )
	{
		_val = new agx.EulerAngles( q._val );
	}

	public EulerAngles( agx.EulerAngles v )
	{
		_val = v;
	}

	/// <summary>
	/// Values are stored as given; Radians forwards here unchanged, so these are the radian-valued
	/// components.
	/// </summary>
	public EulerAngles( double x, double y, double z )
	{
		_val = new agx.EulerAngles( x, y, z );
	}

	public static EulerAngles Radians( double x, double y, double z )
	{
		return new EulerAngles( x, y, z );
	}

	public static EulerAngles Degrees( double x, double y, double z )
	{
		// Each argument passes through Utils.ToRad, so _val ends up in the same units that Radians
		// stores.
		return new EulerAngles( Utils.ToRad( x ), Utils.ToRad( y ), Utils.ToRad( z ) );
	}

	[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining )]
	public static implicit operator agx.EulerAngles( EulerAngles v )
	{
		// Returns the stored native value as is, ignoring any delegates bound to X/Y/Z.
		return v._val;
	}

	[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining )]
	public static implicit operator EulerAngles( agx.EulerAngles v )
	{
		return new EulerAngles( v );
	}

	[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining )]
	public static implicit operator EulerAngles( Quat q )
	{
		return new EulerAngles( q );
	}
}

public partial class EulerAngles
{
	public double this[int index]
	{
		get
		{
			throw new System.Exception();
		}
		set
		{
			throw new System.Exception();
		}
	}

	/// <summary>
	/// Raw accessors over _val; X/Y/Z use them to cache delegate results, and _preInitialize uses
	/// them to reset components without raising update events.
	/// </summary>
	private double _x { get => _val.x; set => _val.x = value; }
	private double _y { get => _val.y; set => _val.y = value; }
	private double _z { get => _val.z; set => _val.z = value; }
}

public partial class EulerAngles : IObject
{
	/// <summary>
	/// Allocation-only path that skips OnCreate; _preConstructor uses it and then sets up the
	/// instance itself.
	/// </summary>
	public EulerAngles( Object._OnlyAllocate a ) : base( a ) { }

	public EulerAngles() { OnCreate(); }
	public object this[string name]
	{
		get { return base[name]; }
		set { base[name] = value; }
	}

	private void OnCreate()
	{
		_val = new agx.EulerAngles();
	}

	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
	public override Type _ModelType => ModelType;

	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
	public override TypePath _ModelPath => ModelPath;

	/// <summary>
	/// Goes through the registered model type, so the instance comes from the model's construction
	/// hooks; the as-cast yields null if the result is not an EulerAngles.
	/// </summary>
	public static EulerAngles Create()
	{
		return ModelType.CreateInstance() as EulerAngles;
	}

	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
	public static Brick.Type ModelType
	{
		get
		{
			// Registration must run before the load-state check so _modelType is assigned; the
			// model itself is built once, on the first access while Uninitialized.
			registerModel();
			if ( _modelType.LoadState == LoadState.Uninitialized )
			{
				_initModel( ( EntityType )_modelType );
			}
			return _modelType;
		}
	}

	/// <summary>
	/// LoadState is Loading while this runs and Loaded only at the end; ModelType rebuilds only
	/// from Uninitialized, so reads of ModelType made during this method return the partly built
	/// type instead of re-entering.
	/// </summary>
	private static void _initModel( EntityType t )
	{
		t.lDebug( "Register compiled model" );
		t.LoadState = LoadState.Loading;
		t.Doc = "";
		// Hooks are found by name through reflection; renaming _constructor, _preConstructor,
		// _preInitialize or _initialize makes GetMethod return null here.
		t.CompiledConstructor = typeof( EulerAngles ).GetMethod( "_constructor" );
		t.CompiledPreConstructor = typeof( EulerAngles ).GetMethod( "_preConstructor" );
		t.CompiledPreInitializer = typeof( EulerAngles ).GetMethod( "_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );
		t.CompiledInitializer = typeof( EulerAngles ).GetMethod( "_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );
		t.IsArrayPrimitive = true;
		// The default value is produced by _constructor both directly and through the LINQ
		// expression, which calls the CompiledConstructor found above.
		t.DefaultValue.ValFn = _constructor;
		t.DefaultValue.Scope = t.Scope;
		t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call( t.CompiledConstructor );

		t.AddTransformer( Quat.ModelType );
		{
			// Each attribute is stored in _ModelAttributes so the X/Y/Z setters can name it in
			// _triggerUpdateEvent; its default value is a Real set to 0, matching _preInitialize.
			var a = new Brick.Attribute() { Name = Name.Unsafe( "x" ), Type = _Real.ModelType };
			_ModelAttributes.x = a;
			a.Value = _Real.ModelType.CreateValue();
			a.Value.Val = 0;
			a.Value.Name = Name.Unsafe( "x" );
			t.AddAttribute( a );
		}
		{
			var a = new Brick.Attribute() { Name = Name.Unsafe( "y" ), Type = _Real.ModelType };
			_ModelAttributes.y = a;
			a.Value = _Real.ModelType.CreateValue();
			a.Value.Val = 0;
			a.Value.Name = Name.Unsafe( "y" );
			t.AddAttribute( a );
		}
		{
			var a = new Brick.Attribute() { Name = Name.Unsafe( "z" ), Type = _Real.ModelType };
			_ModelAttributes.z = a;
			a.Value = _Real.ModelType.CreateValue();
			a.Value.Val = 0;
			a.Value.Name = Name.Unsafe( "z" );
			t.AddAttribute( a );
		}
		{
			var m = new Brick.Method( Name.Unsafe( "Degrees" ) ) { Doc = "Create using degrees" };
			m.IsStatic = true;
			m.AddParameter( new Brick.Parameter( Name.Unsafe( "x" ), _Real.ModelType ) );
			m.AddParameter( new Brick.Parameter( Name.Unsafe( "y" ), _Real.ModelType ) );
			m.AddParameter( new Brick.Parameter( Name.Unsafe( "z" ), _Real.ModelType ) );
			// Reading ModelType here does not re-enter _initModel, because LoadState is already
			// Loading.
			m.ReturnType = ModelType;
			m.handleOperatorMethod();
			t.AddMethod( m );
		}
		{
			var m = new Brick.Method( Name.Unsafe( "Radians" ) ) { Doc = "Create using radians" };
			m.IsStatic = true;
			m.AddParameter( new Brick.Parameter( Name.Unsafe( "x" ), _Real.ModelType ) );
			m.AddParameter( new Brick.Parameter( Name.Unsafe( "y" ), _Real.ModelType ) );
			m.AddParameter( new Brick.Parameter( Name.Unsafe( "z" ), _Real.ModelType ) );
			m.ReturnType = ModelType;
			m.handleOperatorMethod();
			t.AddMethod( m );
		}
		// If any earlier step throws, the state stays Loading and later ModelType reads will not
		// retry the build.
		t.LoadState = LoadState.Loaded;
	}
}

public partial class EulerAngles : IEulerAngles
{
	/// <summary>
	/// With no delegate the stored value is returned. Otherwise the delegate is swapped for the
	/// sentinel while it runs, so a read of X from inside fn calls the sentinel instead of
	/// recursing into fn. The result is cached into _val, and finally restores fn so every read
	/// evaluates again. A circular-evaluation error carrying a Value is rethrown with _xModel added
	/// to the chain.
	/// </summary>
	public double X
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			if ( _xFn == null )
				return _x;
			System.Func<double> fn = _xFn;
			_xFn = _circularEvaluationSentinel<double>;
			try { _x = fn(); }
			catch ( CircularEvaluationException ex ) when ( ex.Value != null )
			{
				throw new CircularEvaluationException(_xModel, ex);
			}
			finally { _xFn = fn; }
			return _x;
		}
		set
		{
			// Clearing the delegate first makes the assigned value authoritative; the attribute
			// passed on is null until _initModel has filled _ModelAttributes.
			_xFn = null;
			_x = value;
			_triggerUpdateEvent(EulerAngles._ModelAttributes?.x);
		}
	}
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
	public Value _xModel
	{
		// Null when the instance has no model value, e.g. one built by the plain constructors.
		[System.Diagnostics.DebuggerHidden]
		get => this._ModelValue?.LocateElement( Name.Unsafe( "x" ) );
	}
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
	public bool _xIsDefault
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			// Counts as default when there is no model element at all.
			return _xModel == null || _xModel.IsDefault;
		}
	}
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
	public bool _xIsUndefined => _xFn == _undefinedFn_x;

	/// <summary>
	/// Same evaluate-and-cache scheme as X, for the y component.
	/// </summary>
	public double Y
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			if ( _yFn == null )
				return _y;
			System.Func<double> fn = _yFn;
			_yFn = _circularEvaluationSentinel<double>;
			try { _y = fn(); }
			catch ( CircularEvaluationException ex ) when ( ex.Value != null )
			{
				throw new CircularEvaluationException(_yModel, ex);
			}
			finally { _yFn = fn; }
			return _y;
		}
		set
		{
			_yFn = null;
			_y = value;
			_triggerUpdateEvent(EulerAngles._ModelAttributes?.y);
		}
	}
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
	public Value _yModel
	{
		[System.Diagnostics.DebuggerHidden]
		get => this._ModelValue?.LocateElement( Name.Unsafe( "y" ) );
	}
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
	public bool _yIsDefault
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			return _yModel == null || _yModel.IsDefault;
		}
	}
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
	public bool _yIsUndefined => _yFn == _undefinedFn_y;

	/// <summary>
	/// Same evaluate-and-cache scheme as X, for the z component.
	/// </summary>
	public double Z
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			if ( _zFn == null )
				return _z;
			System.Func<double> fn = _zFn;
			_zFn = _circularEvaluationSentinel<double>;
			try { _z = fn(); }
			catch ( CircularEvaluationException ex ) when ( ex.Value != null )
			{
				throw new CircularEvaluationException(_zModel, ex);
			}
			finally { _zFn = fn; }
			return _z;
		}
		set
		{
			_zFn = null;
			_z = value;
			_triggerUpdateEvent(EulerAngles._ModelAttributes?.z);
		}
	}
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
	public Value _zModel
	{
		[System.Diagnostics.DebuggerHidden]
		get => this._ModelValue?.LocateElement( Name.Unsafe( "z" ) );
	}
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
	public bool _zIsDefault
	{
		[System.Diagnostics.DebuggerHidden]
		get
		{
			return _zModel == null || _zModel.IsDefault;
		}
	}
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
	public bool _zIsUndefined => _zFn == _undefinedFn_z;

	[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining )]
	public override string ToString()
	{
		// Reads X, Y and Z, so unlike Equals this evaluates bound delegates and can throw from
		// them.
		return $"EulerAngles({X}, {Y}, {Z})";
	}

	[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining )]
	public override bool Equals( object rhs )
	{
		// Any non-EulerAngles argument, null included, is handled by the base comparison.
		if ( !( rhs is EulerAngles ) )
			return base.Equals( rhs );
		return Equals( ( EulerAngles )rhs );
	}

	[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining )]
	public override int GetHashCode()
	{
		// Hashes the same components that Equals compares; adding 0.0 maps -0.0 to +0.0.
		unchecked
		{
			int h = ( _val.x + 0.0 ).GetHashCode();
			// unchecked lets h * 31 wrap on overflow instead of throwing.
			h = h * 31 + ( _val.y + 0.0 ).GetHashCode();
			h = h * 31 + ( _val.z + 0.0 ).GetHashCode();
			return h;
		}
	}

	/// <summary>
	/// Registered as CompiledPreConstructor; binds the type's default value as this instance's
	/// model value before resetting the fields.
	/// </summary>
	public static EulerAngles _preConstructor()
	{
		var newObj = new EulerAngles(OnlyAllocate) { _ModelValue = ModelType.DefaultValue as EntityValue };
		newObj._preInitialize();
		return newObj;
	}

	/// <summary>
	/// Full construction order: allocate and reset, then _initialize, then the init event.
	/// </summary>
	public static EulerAngles _constructor()
	{
		var newObj = _preConstructor();
		newObj._initialize();
		newObj._TriggerOnInit();
		return newObj;
	}

	public void _defaultAllocator()
	{
		base._defaultAllocator();
	}

	/// <summary>
	/// Zeroes through _x/_y/_z, so no update events fire, and clears the delegates so X/Y/Z read
	/// the stored zeros.
	/// </summary>
	public void _preInitialize()
	{
		base._preInitialize();
		_x = 0;
		_xFn = null;
		_y = 0;
		_yFn = null;
		_z = 0;
		_zFn = null;
	}

	public void _initialize()
	{
	}

	/// <summary>
	/// Marker delegates: _xIsUndefined and its siblings test for them by reference.
	/// </summary>
	public static double _undefinedFn_x() => throw new System.Exception( "Math.EulerAngles.x is undefined" );
	public static double _undefinedFn_y() => throw new System.Exception( "Math.EulerAngles.y is undefined" );
	public static double _undefinedFn_z() => throw new System.Exception( "Math.EulerAngles.z is undefined" );
	public override void _TriggerOnInit()
	{
	}
}

public partial class EulerAngles
{
	/// <summary>
	/// Fields stay null until _initModel assigns the attributes.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] public static ModelAttributes _ModelAttributes = new ModelAttributes();
	public class ModelAttributes
	{
		public Attribute x;
		public Attribute y;
		public Attribute z;
	}
	private static bool _isRegistered = false;
	/// <summary>
	/// _isRegistered makes registration run once; _initModel is passed as the callback that builds
	/// the type.
	/// </summary>
	internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("EulerAngles", "EulerAngles", typeof(EulerAngles), ModelPath, _initModel); }
	public static new TypePath ModelPath = new TypePath(Path.Unsafe("Math.EulerAngles"), null);
	/// <summary>
	/// A null delegate means the component reads its stored value; a non-null one is evaluated on
	/// every read.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] public System.Func<double> _xFn;
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] public System.Func<double> _yFn;
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] public System.Func<double> _zFn;
	/// <summary>
	/// Assigned by registerModel and returned by ModelType.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private static Brick.Type _modelType;
}
