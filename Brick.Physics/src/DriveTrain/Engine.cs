/*
 * Declares Engine, a RotatingBody1D with five attributes of its own: idleRPM, idleTorque,
 * throttle, a list of RPM/torque pairs and an output gear attachment. Each attribute exists twice,
 * as metadata in a runtime type model and as a typed property. ModelType registers the type with
 * the module once and fills in its metadata through _initModel on first use. Each property reads a
 * plain field unless a companion function field is set; in that case the function runs again on
 * every read, with a sentinel guarding against circular evaluation. Instances are built by
 * _preConstructor, then _initialize, then _TriggerOnInit, in that order.
 */
namespace Brick.Physics.DriveTrain 
{
	//# class
	/// <summary>
	/// An engine that uses a torque curve to determine the maximum available torque for the current RPM.
	/// </summary>
	public partial class Engine : RotatingBody1D, IEngine
	{
		//##################################################################################
		// Start of preamble code added by the Compiler
		//##################################################################################
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Type _modelType;
		/// <summary>
		/// Each attribute below is stored as a value field plus a Func field. A null Func means the
		/// field holds the value. A non-null Func makes the property getter evaluate it on every
		/// read and store the result in the field.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public double _idleRPM;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Func<double> _idleRPMFn;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public double _idleTorque;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Func<double> _idleTorqueFn;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public double _throttle;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Func<double> _throttleFn;
		/// <summary>
		/// _preInitialize sets the Fn fields for _rPMTorqueList and _outputAttachment to the
		/// _undefinedFn_ markers, so reading either property before _initialize throws. _initialize
		/// then swaps each marker for a per-instance default.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ObjList<Engine.RPMTorquePair> _rPMTorqueList;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Func<ObjList<Engine.RPMTorquePair>> _rPMTorqueListFn;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public GearAttachment _outputAttachment;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Func<GearAttachment> _outputAttachmentFn;

		/// <summary>
		/// Allocation-only constructor used by _preConstructor, which then attaches the model value
		/// and writes field defaults itself.
		/// </summary>
		public Engine(_OnlyAllocate a) : base(a) {}
		
		/// <summary>
		/// Runs neither _preInitialize nor _initialize, so the fields keep zero and null. Create
		/// and _constructor run the full construction sequence.
		/// </summary>
		public Engine() {}

        //lNodeEvalIndexerMethod
        public new object this[string name]
        {
            // Both accessors forward unchanged to the base indexer, so name lookups behave exactly
            // as in RotatingBody1D.
            get
            {
                return base[name];
            }

            set
            {
                base[name] = value;
            }
        }

        /// <summary>
        /// Routes instance access to the static ModelType, so reading it from any instance also
        /// triggers registration and metadata setup.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override
		Type _ModelType => ModelType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override
		TypePath _ModelPath => ModelPath;

		//lNodeEvalIndexerMethod
		//lNodeEvalPropertyMethod
		public static Engine Create()
		{
			// The type model builds the instance. The as cast yields null if CreateInstance
			// returns something other than an Engine.
			return ModelType.CreateInstance() as Engine;
		}
				
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static new Type ModelType
    {
        get
        {
            // registerModel returns immediately after its first call, so this is cheap on every
            // later read.
            registerModel();
					
            // _initModel sets LoadState to Loading before anything else, so a nested read of
            // ModelType during setup skips this branch instead of running _initModel a second
            // time.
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
        // Marked Loading first because _initModel reads other types' ModelType (RotatingBody1D,
        // _Real, the list type, RPMTorquePair, GearAttachment). Any path that comes back to
        // Engine.ModelType sees Loading and returns the partly built type rather than recursing.
        t.LoadState = LoadState.Loading;
        //lNodeEvalInit
				//lNode
				t.Doc = "An engine that uses a torque curve to determine the maximum available torque for the current RPM.";
				//lEntity
				t.Origin = (EntityType)RotatingBody1D.ModelType;
				//val
				//lTypeSetLinqCompiledConstructor
				t.CompiledConstructor = typeof(Engine).GetMethod("_constructor", 
				  global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
				//lTypeSetLinqCompiledPreConstructor
				t.CompiledPreConstructor = typeof(Engine).GetMethod("_preConstructor", 
				  global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
				//lTypeSetLinqCompiledPreInitializer
				t.CompiledPreInitializer = typeof(Engine).GetMethod("_preInitialize", 
				  global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
				//lTypeSetLinqCompiledInitializer
				t.CompiledInitializer = typeof(Engine).GetMethod("_initialize", 
				  global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
				//lValueObjectCreatedForThis
				t.DefaultValue.ValFn = 
				  _constructor;
				    //lValueObject
    t.DefaultValue.Scope = t.Scope;
    // Chains this type's default value to the RotatingBody1D default value, matching the Origin
    // given to the type itself.
    t.DefaultValue.Origin = t.Origin.DefaultValue;
				// Expression.Call with only a MethodInfo accepts only a static method without
				// parameters, so _constructor must stay static and parameterless for this
				// expression to build.
				t.DefaultValue.LinqDataInitializer = 
				  global::System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				//lAttribute
				var idleRPMAttribute = new Attribute
				{
				  Name =  Brick.Name.Unsafe("idleRPM"),
				  Type = _Real.ModelType
				};
				//foo
				_ModelAttributes.idleRPM = idleRPMAttribute;
      //lAttrValue
      idleRPMAttribute.Value = _Real.ModelType.CreateValue();
      // This model default of 30 is set independently of the 30d that _preInitialize writes into
      // _idleRPM. Changing one does not change the other.
      idleRPMAttribute.Value.Val = 30;
      //incrementKey
      idleRPMAttribute.Value.Name = Brick.Name.Unsafe("idleRPM");
      
      //lTypeIncludeAttribute
      t.AddAttribute(idleRPMAttribute);
				//lAttribute
				var idleTorqueAttribute = new Attribute
				{
				  Name =  Brick.Name.Unsafe("idleTorque"),
				  Type = _Real.ModelType
				};
				//foo
				_ModelAttributes.idleTorque = idleTorqueAttribute;
      //lAttrValue
      idleTorqueAttribute.Value = _Real.ModelType.CreateValue();
      // Same pairing as idleRPM: 10 in the model and 10d in _preInitialize.
      idleTorqueAttribute.Value.Val = 10;
      //incrementKey
      idleTorqueAttribute.Value.Name = Brick.Name.Unsafe("idleTorque");
      
      //lTypeIncludeAttribute
      t.AddAttribute(idleTorqueAttribute);
				//lAttribute
				var throttleAttribute = new Attribute
				{
				  Name =  Brick.Name.Unsafe("throttle"),
				  Type = _Real.ModelType
				};
				//foo
				_ModelAttributes.throttle = throttleAttribute;
      //lAttrValue
      throttleAttribute.Value = _Real.ModelType.CreateValue();
      // Throttle defaults to 1 in the model and to 1d in _preInitialize.
      throttleAttribute.Value.Val = 1;
      //incrementKey
      throttleAttribute.Value.Name = Brick.Name.Unsafe("throttle");
      
      //lTypeIncludeAttribute
      t.AddAttribute(throttleAttribute);
				//lAttribute
				var rpmTorqueListAttribute = new Attribute
				{
				  Name =  Brick.Name.Unsafe("RPMTorqueList"),
				  Type = _List.ModelType.GetGenericInstance(new Type[] { Engine.RPMTorquePair.ModelType })
				};
				//foo
				_ModelAttributes.RPMTorqueList = rpmTorqueListAttribute;
      //lAttrValue
      rpmTorqueListAttribute.Value = _List.ModelType.GetGenericInstance(new Type[] { Engine.RPMTorquePair.ModelType }).CreateValue();
      //incrementKey
      rpmTorqueListAttribute.Value.Name = Brick.Name.Unsafe("RPMTorqueList");
      
      //lTypeIncludeAttribute
      t.AddAttribute(rpmTorqueListAttribute);
				//lAttribute
				var outputAttachmentAttribute = new Attribute
				{
				  Name =  Brick.Name.Unsafe("outputAttachment"),
				  Type = GearAttachment.ModelType
				};
				//foo
				_ModelAttributes.outputAttachment = outputAttachmentAttribute;
      //lAttrValue
      outputAttachmentAttribute.Value = GearAttachment.ModelType.CreateValue();
      //incrementKey
      outputAttachmentAttribute.Value.Name = Brick.Name.Unsafe("outputAttachment");
      

    // The attachment's model value inherits from GearAttachment's default value. Its initializer
    // builds a fresh GearAttachment through GearAttachment._constructor.
    outputAttachmentAttribute.Value.Origin = GearAttachment.ModelType.DefaultValue;
	  outputAttachmentAttribute.Value.LinqCompiledInitializer = new System.Func<GearAttachment>(GearAttachment._constructor);

    {
      //lAssignAttributeValue
      var avalsign = _Real.ModelType.CreateValue();
      // The sign of 1 and the name "outputAttachment" set on the model value are the same
      // overrides that _default_outputAttachment writes onto the live object.
      avalsign.Val = 1;
      //incrementKey
      avalsign.Name = Brick.Name.Unsafe("sign");
      ((EntityValue)outputAttachmentAttribute.Value).Set(Brick.Name.Unsafe("sign"), avalsign);
    }
    {
      //lAssignAttributeValue
      var avalname = _String.ModelType.CreateValue();
      avalname.Val = "outputAttachment";
      //incrementKey
      avalname.Name = Brick.Name.Unsafe("name");
      ((EntityValue)outputAttachmentAttribute.Value).Set(Brick.Name.Unsafe("name"), avalname);
    }
      
      //lTypeIncludeAttribute
      t.AddAttribute(outputAttachmentAttribute);

        //lNodeEvalDeclare
        t.LoadState = LoadState.Loaded;
    }
		
	  //lReturnAccessorMemberExpression

    //lValueAccessor
    public double IdleRPM { 
      // While fn runs, _idleRPMFn holds _circularEvaluationSentinel, so a read that re-enters this
      // getter calls the sentinel instead of fn. The finally block restores fn whether it returns
      // or throws. The result is cached in _idleRPM, but fn stays in place, so the next read
      // evaluates it again.
      get {
      
      if(_idleRPMFn != null)        {
      var fn = _idleRPMFn;
      _idleRPMFn = 
        (
              _circularEvaluationSentinel<double>
                );
      try
      {
        
        _idleRPM = fn();
        }
        
        catch(CircularEvaluationException err)
        {
          // Wraps the caught exception with this attribute's model element, keeping it as the
          // inner cause only when its Value is non-null. Each getter the exception passes through
          // wraps it again with its own element.
          var circError = err.Value != null ? err : null;
          throw new CircularEvaluationException(_idleRPMModel, circError);
        }
        finally
        {_idleRPMFn = fn;
        }}
        return _idleRPM;
        
        }
      set {
      // Clearing the function first makes the assigned value fixed: later reads return it without
      // any evaluation.
      _idleRPMFn = null;
      _idleRPM = value;
        // Fires after the field is written, so handlers see the new value. Before _initModel has
        // filled _ModelAttributes, the attribute passed here is null.
        _triggerUpdateEvent((_ModelAttributes?.idleRPM));
        }
      }
			
    /// <summary>
    /// Finds this attribute's element in the instance's model value by name. The result is null
    /// when _ModelValue is null or has no such element.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _idleRPMModel
		=> _ModelValue?.LocateElement(Brick.Name.Unsafe("idleRPM")); 

    /// <summary>
    /// A missing model element counts as default.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _idleRPMIsDefault
		=> _idleRPMModel is null || _idleRPMModel.IsDefault;

        /// <summary>
        /// Delegate equality compares method and target, so a fresh delegate to the same static
        /// method equals a stored marker. _preInitialize leaves _idleRPMFn null, so this is true
        /// only if _undefinedFn_idleRPM has been assigned to it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _idleRPMIsUndefined
		=> _idleRPMFn == new System.Func<double>(_undefinedFn_idleRPM);

	  //lReturnAccessorMemberExpression

    //lValueAccessor
    public double IdleTorque { 
      get {
      
      if(_idleTorqueFn != null)        {
      var fn = _idleTorqueFn;
      _idleTorqueFn = 
        (
              _circularEvaluationSentinel<double>
                );
      try
      {
        
        _idleTorque = fn();
        }
        
        catch(CircularEvaluationException err)
        {
          var circError = err.Value != null ? err : null;
          throw new CircularEvaluationException(_idleTorqueModel, circError);
        }
        finally
        {_idleTorqueFn = fn;
        }}
        return _idleTorque;
        
        }
      set {
      _idleTorqueFn = null;
      _idleTorque = value;
        _triggerUpdateEvent((_ModelAttributes?.idleTorque));
        }
      }
			
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _idleTorqueModel
		=> _ModelValue?.LocateElement(Brick.Name.Unsafe("idleTorque")); 

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _idleTorqueIsDefault
		=> _idleTorqueModel is null || _idleTorqueModel.IsDefault;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _idleTorqueIsUndefined
		=> _idleTorqueFn == new System.Func<double>(_undefinedFn_idleTorque);

	  //lReturnAccessorMemberExpression

    //lValueAccessor
    public double Throttle { 
      get {
      
      if(_throttleFn != null)        {
      var fn = _throttleFn;
      _throttleFn = 
        (
              _circularEvaluationSentinel<double>
                );
      try
      {
        
        _throttle = fn();
        }
        
        catch(CircularEvaluationException err)
        {
          var circError = err.Value != null ? err : null;
          throw new CircularEvaluationException(_throttleModel, circError);
        }
        finally
        {_throttleFn = fn;
        }}
        return _throttle;
        
        }
      set {
      _throttleFn = null;
      _throttle = value;
        _triggerUpdateEvent((_ModelAttributes?.throttle));
        }
      }
			
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _throttleModel
		=> _ModelValue?.LocateElement(Brick.Name.Unsafe("throttle")); 

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _throttleIsDefault
		=> _throttleModel is null || _throttleModel.IsDefault;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _throttleIsUndefined
		=> _throttleFn == new System.Func<double>(_undefinedFn_throttle);

	  //lReturnAccessorMemberExpression

    //lValueAccessor
    public ObjList<Engine.RPMTorquePair> RPMTorqueList { 
      get {
      
      // Until _initialize runs, the Fn holds _undefinedFn_RPMTorqueList and this read throws.
      // Afterwards the Fn is null and the stored list is returned directly.
      if(_rPMTorqueListFn != null)        {
      var fn = _rPMTorqueListFn;
      _rPMTorqueListFn = 
        (
              _circularEvaluationSentinel<ObjList<Engine.RPMTorquePair>>
                );
      try
      {
        
        _rPMTorqueList = fn();
        }
        
        catch(CircularEvaluationException err)
        {
          var circError = err.Value != null ? err : null;
          throw new CircularEvaluationException(_rPMTorqueListModel, circError);
        }
        finally
        {_rPMTorqueListFn = fn;
        }}
        return _rPMTorqueList;
        
        }
      set {
      _rPMTorqueListFn = null;
      // Replaces the list reference; the previous list is neither copied nor modified.
      _rPMTorqueList = value;
        _triggerUpdateEvent((_ModelAttributes?.RPMTorqueList));
        }
      }
			
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _rPMTorqueListModel
		=> _ModelValue?.LocateElement(Brick.Name.Unsafe("RPMTorqueList")); 

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _rPMTorqueListIsDefault
		=> _rPMTorqueListModel is null || _rPMTorqueListModel.IsDefault;

        /// <summary>
        /// True from _preInitialize until _initialize replaces the marker.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _rPMTorqueListIsUndefined
		=> _rPMTorqueListFn == new System.Func<ObjList<Engine.RPMTorquePair>>(_undefinedFn_RPMTorqueList);

	  //lReturnAccessorMemberExpression

    //lValueAccessor
    public GearAttachment OutputAttachment { 
      get {
      
      // After _initialize the Fn is null, and this returns the attachment built by
      // _default_outputAttachment.
      if(_outputAttachmentFn != null)        {
      var fn = _outputAttachmentFn;
      _outputAttachmentFn = 
        (
              _circularEvaluationSentinel<GearAttachment>
                );
      try
      {
        
        _outputAttachment = fn();
        }
        
        catch(CircularEvaluationException err)
        {
          var circError = err.Value != null ? err : null;
          throw new CircularEvaluationException(_outputAttachmentModel, circError);
        }
        finally
        {_outputAttachmentFn = fn;
        }}
        return _outputAttachment;
        
        }
      set {
      _outputAttachmentFn = null;
      // Assigning a GearAttachment here does not apply the sign and name overrides that
      // _default_outputAttachment writes.
      _outputAttachment = value;
        _triggerUpdateEvent((_ModelAttributes?.outputAttachment));
        }
      }
			
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _outputAttachmentModel
		=> _ModelValue?.LocateElement(Brick.Name.Unsafe("outputAttachment")); 

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _outputAttachmentIsDefault
		=> _outputAttachmentModel is null || _outputAttachmentModel.IsDefault;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _outputAttachmentIsUndefined
		=> _outputAttachmentFn == new System.Func<GearAttachment>(_undefinedFn_outputAttachment);

	  //lReturnLinqConstructor
	  public static Engine _preConstructor()
    {
      // Allocates without setup, points _ModelValue at the type's default value so the _xModel
      // lookups have something to search, then writes field defaults. Reading ModelType here
      // registers the type if needed.
      var @this = new Engine(OnlyAllocate);
				      @this._ModelValue = (EntityValue)ModelType.DefaultValue;
        @this._preInitialize();
      return @this;
    }
	  //lReturnLinqConstructor
	  public static Engine _constructor()
    {
      // Nothing runs between pre-construction and _initialize here. Callers that build through
      // _preConstructor can set attributes in between, and _initialize keeps whatever no longer
      // holds an undefined marker.
      var @this = _preConstructor();
      
      
      @this._initialize();
			
		// Runs last, after every attribute default is in place.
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
				// Base defaults are written first, so this type's writes come after them.
				base._preInitialize();
      _idleRPM = 30d;
      _idleRPMFn = null;
      _idleTorque = 10d;
      _idleTorqueFn = null;
      _throttle = 1d;
      _throttleFn = null;
      // The two object-valued attributes get undefined markers instead of values. _initialize
      // resolves them, creating objects only where nothing else was assigned.
      _rPMTorqueListFn = _undefinedFn_RPMTorqueList;
      _outputAttachmentFn = _undefinedFn_outputAttachment;
      
    }
	  //lReturnLinqInitializerFull
	  public void _initialize()
    {
      // If a caller set the Fn, or assigned a value through the setter (which nulls the Fn), this
      // branch is skipped and the caller's value survives.
      if(_rPMTorqueListFn == new System.Func<ObjList<Engine.RPMTorquePair>>(_undefinedFn_RPMTorqueList))
      {
        _rPMTorqueListFn = null;
        // Called with null, _default_RPMTorqueList always builds a new empty list. For example,
        // two engines made by _constructor get two distinct empty lists.
        _rPMTorqueList = _default_RPMTorqueList(this, null);
      }
      if(_outputAttachmentFn == new System.Func<GearAttachment>(_undefinedFn_outputAttachment))
      {
        _outputAttachmentFn = null;
        // Builds a fresh GearAttachment and stamps sign 1 and name "outputAttachment" on it.
        _outputAttachment = _default_outputAttachment(this, null);
      }
				// Base initialization runs after this type's own defaults are resolved.
				base._initialize();
      
    }

    //lDelegatedFunctionDefinition
    public static double _undefinedFn_idleRPM()
    {
      // Thrown when an undefined marker is evaluated. The getters catch only
      // CircularEvaluationException, so this exception propagates unchanged.
      throw new System.Exception("Physics.DriveTrain.Engine.idleRPM is undefined");
    }
    //lDelegatedFunctionDefinition
    public static double _undefinedFn_idleTorque()
    {
      throw new System.Exception("Physics.DriveTrain.Engine.idleTorque is undefined");
    }
    //lDelegatedFunctionDefinition
    public static double _undefinedFn_throttle()
    {
      throw new System.Exception("Physics.DriveTrain.Engine.throttle is undefined");
    }
    //lDelegatedFunctionDefinition
    public static ObjList<Engine.RPMTorquePair> _undefinedFn_RPMTorqueList()
    {
      throw new System.Exception("Physics.DriveTrain.Engine.RPMTorqueList is undefined");
    }
    //lDelegatedFunctionDefinition
    public static GearAttachment _undefinedFn_outputAttachment()
    {
      throw new System.Exception("Physics.DriveTrain.Engine.outputAttachment is undefined");
    }

    //lReturnLinqPostInitializer
    public static ObjList<Engine.RPMTorquePair> _default_RPMTorqueList(Engine _this, ObjList<Engine.RPMTorquePair> _val)
    {
        //lInitializeAttribute
        if(_val is null)
        {
          
          // Only reached for null input; a non-null list is returned as given.
          _val = new ObjList<Engine.RPMTorquePair>();
        }
        return _val;
        
        
    }

    //lReturnLinqPostInitializer
    public static GearAttachment _default_outputAttachment(Engine _this, Brick.Physics.DriveTrain.GearAttachment _val)
    {
        //lInitializeAttribute
        if(_val is null)
        {
          
          // Built with _preConstructor and _initialize but not _TriggerOnInit.
          // Engine._TriggerOnInit reaches it later through _outputAttachment.
          _val = GearAttachment._preConstructor();
            _val._initialize();
        }
        // The overrides apply to both new and passed-in attachments. Clearing the sign and name
        // functions makes the fixed values stick.
        _val._signFn = null;
      _val._sign = 1d;
      _val._nameFn = null;
      _val._name = "outputAttachment";
        return _val;
        
        
    }
//lReturnLinqTriggerOnInit
    public override void _TriggerOnInit()
    {
      // _initialized makes this run once per instance; a second call, for example from a parent
      // cascading into this engine, returns immediately.
      if(_initialized)
      return;
      _initialized = true;
      // Children that exist are initialized before this engine's own OnInit, so OnInit sees an
      // initialized transform, local transform, mass properties, kinematics and output attachment.
      if(_transform != null)
		_transform._TriggerOnInit();
				if(_localTransform != null)
		_localTransform._TriggerOnInit();
				if(_massProperties != null)
		_massProperties._TriggerOnInit();
				if(_kinematics != null)
		_kinematics._TriggerOnInit();
				if(_outputAttachment != null)
		_outputAttachment._TriggerOnInit();
			//lPClassicPostInitializerTriggerOnInit
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }

    //lModelPathDefinition
    public static new TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.Engine"), null);

    /// <summary>
    /// Static table of this type's Attribute objects, filled by _initModel and read by the setters
    /// when firing update events. Its fields stay null until ModelType has loaded.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static new Engine.ModelAttributes _ModelAttributes = new Engine.ModelAttributes();

    private static bool _isRegistered = false;
    /// <summary>
    /// The static flag limits registration to one call. _initModel is handed over as a callback,
    /// and ModelType also calls it directly while the registered type is still Uninitialized.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.Engine", "Engine", typeof(Engine), ModelPath, _initModel); }

    /// <summary>
    /// Holds one Attribute per attribute declared in _initModel, on top of the base set.
    /// </summary>
    public new class ModelAttributes : RotatingBody1D.ModelAttributes
    {
      public Attribute idleRPM;
      public Attribute idleTorque;
      public Attribute throttle;
      public Attribute RPMTorqueList;
      public Attribute outputAttachment;
    }
	}
    
    //lContinueAfterModel-class-old
}
//# include "RPMTorquePair.cs"
