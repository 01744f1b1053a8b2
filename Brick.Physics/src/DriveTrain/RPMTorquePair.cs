/*
 * Declares RPMTorquePair, nested in Engine: a plain object with two real-valued attributes, rpm
 * and torque, both defaulting to 0, plus the IRPMTorquePair interface that exposes them. It
 * follows the same pattern as Engine. ModelType registers the type once and fills its metadata
 * through _initModel. Each property reads a field or re-evaluates a function field under a
 * circular-evaluation sentinel. Construction runs _preConstructor, _initialize and _TriggerOnInit
 * in that order. Engine's RPMTorqueList attribute is typed as a list of these pairs.
 */
namespace Brick.Physics.DriveTrain 
{
	//# class
	public partial class Engine 
	{
//##################################################################################
// Start of preamble code added by the Compiler
//##################################################################################
//##################################################################################
// Start of Entity for the current concept
//##################################################################################
public interface IRPMTorquePair : IObject {
/// <summary>
/// Both properties are read-write on the interface, so code holding an IRPMTorquePair can change a
/// pair in place.
/// </summary>
double Rpm { get; set; }
double Torque { get; set; }
}
	/// <summary>
	/// RPMTorquePair
	/// </summary>
	public partial class RPMTorquePair : Object, IRPMTorquePair
	{
		//##################################################################################
		// Start of preamble code added by the Compiler
		//##################################################################################
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Type _modelType;
		/// <summary>
		/// Same storage as Engine: a null Fn means the field is the value, and a non-null Fn is
		/// evaluated on each read.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public double _rpm;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Func<double> _rpmFn;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public double _torque;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Func<double> _torqueFn;

		public RPMTorquePair(_OnlyAllocate a) : base(a) {}
		
		/// <summary>
		/// Leaves _rpm and _torque at zero and their Fn fields null without calling _preInitialize.
		/// For these two fields this matches what _preInitialize would write.
		/// </summary>
		public RPMTorquePair() {}

        //lNodeEvalIndexerMethod
        public new object this[string name]
        {
            get
            {
                return base[name];
            }

            set
            {
                base[name] = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override
		Type _ModelType => ModelType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override
		TypePath _ModelPath => ModelPath;

		//lNodeEvalPropertyMethod
		//lNodeEvalIndexerMethod
		//lNodeEvalPropertyMethod
		public static RPMTorquePair Create()
		{
			// Returns null when CreateInstance gives back something that is not an RPMTorquePair.
			return ModelType.CreateInstance() as RPMTorquePair;
		}
				
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static new Type ModelType
    {
        get
        {
            registerModel();
					
            // _initModel sets the Loading state first, which keeps a nested ModelType read from
            // running it twice.
            if (_modelType.LoadState == LoadState.Uninitialized)
            {
                _initModel((EntityType)_modelType);
            }		
				
            return _modelType;
        }
    }
		
    //# modelOverride
    private static new void _initModel(EntityType t)
    {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        //lNodeEvalInit
				//lNode
				t.Doc = "";
				//lTypeSetLinqCompiledConstructor
				t.CompiledConstructor = typeof(RPMTorquePair).GetMethod("_constructor", 
				  global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
				//lTypeSetLinqCompiledPreConstructor
				t.CompiledPreConstructor = typeof(RPMTorquePair).GetMethod("_preConstructor", 
				  global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
				//lTypeSetLinqCompiledPreInitializer
				t.CompiledPreInitializer = typeof(RPMTorquePair).GetMethod("_preInitialize", 
				  global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
				//lTypeSetLinqCompiledInitializer
				t.CompiledInitializer = typeof(RPMTorquePair).GetMethod("_initialize", 
				  global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
				//lValueObjectCreatedForThis
				t.DefaultValue.ValFn = 
				  _constructor;
				    //lValueObject
    t.DefaultValue.Scope = t.Scope;
				// Requires _constructor to stay static and parameterless, because Expression.Call
				// with only a MethodInfo accepts only such methods.
				t.DefaultValue.LinqDataInitializer = 
				  global::System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				//lAttribute
				var rpmAttribute = new Attribute
				{
				  Name =  Brick.Name.Unsafe("rpm"),
				  Type = _Real.ModelType
				};
				//foo
				_ModelAttributes.rpm = rpmAttribute;
      //lAttrValue
      rpmAttribute.Value = _Real.ModelType.CreateValue();
      // This 0 matches the 0d that _preInitialize writes to _rpm, but the two are set
      // independently.
      rpmAttribute.Value.Val = 0;
      //incrementKey
      rpmAttribute.Value.Name = Brick.Name.Unsafe("rpm");
      
      //lTypeIncludeAttribute
      t.AddAttribute(rpmAttribute);
				//lAttribute
				var torqueAttribute = new Attribute
				{
				  Name =  Brick.Name.Unsafe("torque"),
				  Type = _Real.ModelType
				};
				//foo
				_ModelAttributes.torque = torqueAttribute;
      //lAttrValue
      torqueAttribute.Value = _Real.ModelType.CreateValue();
      torqueAttribute.Value.Val = 0;
      //incrementKey
      torqueAttribute.Value.Name = Brick.Name.Unsafe("torque");
      
      //lTypeIncludeAttribute
      t.AddAttribute(torqueAttribute);
				
        //lNodeEvalDeclare
        t.LoadState = LoadState.Loaded;

    }
		//# entityValueAccessorFull
	  //lReturnAccessorMemberExpression

    //lValueAccessor
    public double Rpm { 
      get {
      
      // On re-entry during evaluation the sentinel is called instead of fn. fn is restored in
      // finally and stays set, so every read evaluates it again.
      if(_rpmFn != null)        {
      var fn = _rpmFn;
      _rpmFn = 
        (
              _circularEvaluationSentinel<double>
                );
      try
      {
        
        _rpm = fn();
        }
        
        catch(CircularEvaluationException err)
        {
          // Rewraps the exception with this pair's rpm model element, keeping the inner exception
          // only when its Value is non-null.
          var circError = err.Value != null ? err : null;
          throw new CircularEvaluationException(_rpmModel, circError);
        }
        finally
        {_rpmFn = fn;
        }}
        return _rpm;
        
        }
      set {
      // Clears the function so the assigned value is returned as it is. The update event then
      // fires with the rpm Attribute, or with null before the type model has loaded.
      _rpmFn = null;
      _rpm = value;
        _triggerUpdateEvent((_ModelAttributes?.rpm));
        }
      }
			
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _rpmModel
		=> _ModelValue?.LocateElement(Brick.Name.Unsafe("rpm")); 

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _rpmIsDefault
		=> _rpmModel is null || _rpmModel.IsDefault;

        /// <summary>
        /// False after _preInitialize, which leaves _rpmFn null. Only an assigned _undefinedFn_rpm
        /// makes it true.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _rpmIsUndefined
		=> _rpmFn == new System.Func<double>(_undefinedFn_rpm);

	  //lReturnAccessorMemberExpression

    //lValueAccessor
    public double Torque { 
      get {
      
      // Same sentinel guard as Rpm, reported against the torque model element.
      if(_torqueFn != null)        {
      var fn = _torqueFn;
      _torqueFn = 
        (
              _circularEvaluationSentinel<double>
                );
      try
      {
        
        _torque = fn();
        }
        
        catch(CircularEvaluationException err)
        {
          var circError = err.Value != null ? err : null;
          throw new CircularEvaluationException(_torqueModel, circError);
        }
        finally
        {_torqueFn = fn;
        }}
        return _torque;
        
        }
      set {
      _torqueFn = null;
      _torque = value;
        _triggerUpdateEvent((_ModelAttributes?.torque));
        }
      }
			
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _torqueModel
		=> _ModelValue?.LocateElement(Brick.Name.Unsafe("torque")); 

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _torqueIsDefault
		=> _torqueModel is null || _torqueModel.IsDefault;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _torqueIsUndefined
		=> _torqueFn == new System.Func<double>(_undefinedFn_torque);

	  //lReturnLinqConstructor
	  public static RPMTorquePair _preConstructor()
    {
      // Allocates without setup, attaches the type's default value as _ModelValue for the
      // _rpmModel and _torqueModel lookups, then writes the zero defaults.
      var @this = new RPMTorquePair(OnlyAllocate);
				      @this._ModelValue = (EntityValue)ModelType.DefaultValue;
        @this._preInitialize();
      return @this;
    }
	  //lReturnLinqConstructor
	  public static RPMTorquePair _constructor()
    {
      // Nothing runs between pre-construction and _initialize here, so the pair comes out with rpm
      // 0 and torque 0.
      var @this = _preConstructor();
      
      
      @this._initialize();
			
		@this._TriggerOnInit();
      return @this;
    }
	  //lReturnLinqConstructor
	  //lReturnLinqDefaultAllocator
	  public void _defaultAllocator()
    {
      
				base._defaultAllocator();
      
    }
	  //lReturnLinqPreInitializer
	  public void _preInitialize()
    {
				base._preInitialize();
      // No undefined markers here: both attributes start as concrete zeros, so _initialize has
      // nothing to resolve.
      _rpm = 0d;
      _rpmFn = null;
      _torque = 0d;
      _torqueFn = null;
      
    }
	  //lReturnLinqInitializerFull
	  public void _initialize()
    {
      
				// Only base initialization runs; this type has nothing left pending.
				base._initialize();
      
    }
    //lDelegatedFunctionDefinition
    public static double _undefinedFn_rpm()
    {
      // Reached only if this marker is assigned to _rpmFn and then read.
      throw new System.Exception("Physics.DriveTrain.Engine.RPMTorquePair.rpm is undefined");
    }
    //lDelegatedFunctionDefinition
    public static double _undefinedFn_torque()
    {
      throw new System.Exception("Physics.DriveTrain.Engine.RPMTorquePair.torque is undefined");
    }
	  //lReturnLinqTriggerOnInit
    public override void _TriggerOnInit()
    {
      // _initialized makes this run once. With no child objects of its own, only dynamic children
      // are initialized before OnInit.
      if(_initialized)
      return;
      _initialized = true;
			//lPClassicPostInitializerTriggerOnInit
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }

    //lModelPathDefinition
    public static new TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.Engine.RPMTorquePair"), null);

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static new RPMTorquePair.ModelAttributes _ModelAttributes = new RPMTorquePair.ModelAttributes();

    private static bool _isRegistered = false;
    /// <summary>
    /// Registers under the same first argument as Engine, with isDefault: false. The static flag
    /// keeps this to a single registration.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.Engine", "RPMTorquePair", typeof(RPMTorquePair), ModelPath, _initModel, isDefault: false); }

    /// <summary>
    /// Unlike Engine.ModelAttributes this has no base class, and it holds only the rpm and torque
    /// Attributes.
    /// </summary>
    public new class ModelAttributes
    {
      public Attribute rpm;
      public Attribute torque;
    }
	}       
}
}
