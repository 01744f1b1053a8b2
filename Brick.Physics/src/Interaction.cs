using System.Diagnostics;
using System;
using System.IO;
using Brick.Math;

namespace Brick.Physics
{
  /// <summary>
  /// Base description of an interaction.
  /// </summary>
  public partial class Interaction : Object, IInteraction
  {
    public Connector Connector { get; set; } = null;

    /// <summary>
    /// Writes only the type path and name; enabled, stiffness, damping and interactionType are not
    /// written. Name is read once for the key and once for the field, so an evaluator runs twice.
    /// </summary>
    public virtual void WriteYml(Component rootComponent, string folderPath, TextWriter writer, Indentation indent)
    {
      writer.WriteLine($"{indent}{Name}:");
      // The indentation is raised for the nested fields and lowered again after them. Because
      // indent is a parameter, lowering it here does not change the caller's value unless
      // Indentation is a reference type that += changes in place.
      indent += 1;
      writer.WriteLine($"{indent}.type: {_ModelPath.Str}");
      writer.WriteLine($"{indent}name: {Name}");
      indent -= 1;
    }

    public Interaction(_OnlyAllocate a) : base(a) { }
    public Interaction() : base () { }
    /// <summary>
    /// Hides the base indexer with the same behaviour; reads and writes go straight to the base.
    /// </summary>
    public new object this[string name]
    {
      get { return base[name]; }
      set { base[name] = value; }
    }

    #region type information


    /// The model type. Model types defines what attributes
    /// the instances of the model may have, as well as the
    /// types of those attributes where applicable.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType
    {
      get { return ModelType; }
    }

		public new static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Interaction"), null);
    
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath
    {
      get { return ModelPath; }
    }

#pragma warning disable 628
    /// <summary>
    /// Casts with "as", so this gives null if the type makes an instance that is not an
    /// Interaction.
    /// </summary>
    public static Interaction Create() { return ModelType.CreateInstance() as Interaction; }
#pragma warning restore 628

    /// <summary>Reference to Physics.Interaction Type. </summary>
    /// <returns> Type instance, if not yet initialized will also trigger initialization. </returns>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType
    {
      get
			{
				// Must run before the LoadState check so that _modelType is set before it is read.
				registerModel();
				// Initialization runs only once, while the type is still Planned; _initModel sets
				// Loading at once and Ready at the end, so a nested read of ModelType during setup
				// returns the partly built type instead of re-entering.
				if (_modelType.LoadState == LoadState.Uninitialized)
        	_initModel((EntityType)_modelType);
      	return _modelType;
      }
    }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;

		private static void _initModel(EntityType t)
    {
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;

			t.Doc = "Base description of an interaction.";

      // Retrieve the .NET wrapper methods.
      t.CompiledConstructor = typeof (Interaction).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
      t.CompiledPreConstructor = typeof (Interaction).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
      t.CompiledPreInitializer = typeof (Interaction).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      t.CompiledInitializer = typeof (Interaction).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

      // The type's default value is built by _constructor, so each default gets the same preinit
      // defaults and OnInit trigger as Create.
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      // A compiled call to the parameterless _constructor, for callers that build defaults through
      // LINQ expressions.
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, new System.Linq.Expressions.Expression[0]);

			Brick.Name nam_name = Brick.Name.Unsafe("name");
      Brick.Attribute at_name = new Attribute
			{
				Name = nam_name,
				Type = _String.ModelType,
			};
			// The attribute is stored in _ModelAttributes here; setters pass it to
			// _triggerUpdateEvent, so it is null until the model has been initialized.
			_ModelAttributes.name = at_name;
			at_name.Value = _String.ModelType.CreateValue();
			at_name.Value.Val = "";
			at_name.Value.Name = nam_name;
			t.AddAttribute(at_name);

			Brick.Name nam_enabled = Brick.Name.Unsafe("enabled");
      Brick.Attribute at_enabled = new Attribute
			{
				Name = nam_enabled,
				Type = _Bool.ModelType,
			};
			_ModelAttributes.enabled = at_enabled;
			at_enabled.Value = _Bool.ModelType.CreateValue();
			at_enabled.Value.Val = true;
			at_enabled.Value.Name = nam_enabled;
			t.AddAttribute(at_enabled);

			Brick.Name nam_stiffness = Brick.Name.Unsafe("stiffness");
      Brick.Attribute at_stiffness = new Attribute
			{
				Name = nam_stiffness,
				Type = _Real.ModelType,
			};
			_ModelAttributes.stiffness = at_stiffness;
			at_stiffness.Value = _Real.ModelType.CreateValue();
			// Matches _stiffness in _preInitialize; change both together or instances and the
			// registered default will disagree.
			at_stiffness.Value.Val = 2000000000;
			at_stiffness.Value.Name = nam_stiffness;
			t.AddAttribute(at_stiffness);

			Brick.Name nam_damping = Brick.Name.Unsafe("damping");
      Brick.Attribute at_damping = new Attribute
			{
				Name = nam_damping,
				Type = _Real.ModelType,
			};
			_ModelAttributes.damping = at_damping;
			at_damping.Value = _Real.ModelType.CreateValue();
			// Matches _damping in _preInitialize; change both together.
			at_damping.Value.Val = 100000000;
			at_damping.Value.Name = nam_damping;
			t.AddAttribute(at_damping);

			Brick.Name nam_interactionType = Brick.Name.Unsafe("interactionType");
      Brick.Attribute at_interactionType = new Attribute
			{
				Name = nam_interactionType,
				Type = _String.ModelType,
			};
			_ModelAttributes.interactionType = at_interactionType;
			// No default Value is given here, which fits the undefined evaluator set for this
			// attribute in _preInitialize.
			t.AddAttribute(at_interactionType);

			// Set Ready only after every attribute is added, so the Planned check in ModelType
			// never runs setup twice.
			t.LoadState = LoadState.Loaded;
    }


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    public class ModelAttributes
    {
      public Brick.Attribute name;
      public Brick.Attribute enabled;
      public Brick.Attribute stiffness;
      public Brick.Attribute damping;
      public Brick.Attribute interactionType;
    }
    

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public System.Func<string> _nameFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string _name;
		
		/// <summary>Name of the interaction element.</summary>
		/// <returns>Brick._String.Val value of the attribute. May trigger evaluator, thus execution.</returns>
		//
		// Type: _String
		public string Name
    {
			get
      {
        if (_nameFn == null)
          return _name;
        var fn = _nameFn;
        // The getter swaps in a sentinel before calling the evaluator, so a re-entrant read of
        // Name during its own evaluation hits the sentinel and throws CircularEvaluationException
        // rather than recursing without end.
        _nameFn = _circularEvaluationSentinel<string>;
        try
        {
          _name = fn();
        }
        catch (CircularEvaluationException e)
        {
          // Rethrown with this attribute's model value so the error names the attribute on the
          // cycle; the inner exception is kept only when it carried a value of its own.
          throw new CircularEvaluationException(_nameModel, e.Value != null ? e : null);
        }
        finally
        {
          // Restored in finally so the evaluator stays in place after success, a circular error or
          // any other exception; later reads evaluate again and the result is never cached as
          // final.
          _nameFn = fn;
        }
        return _name;
      }
      // Assigning a plain value drops any evaluator, so later reads return this value until a new
      // function is set.
      set { _nameFn = null; _name = value; _triggerUpdateEvent(_ModelAttributes?.name); }
    }

		/// <summary>Name of the interaction element.
		/// Model value in _ModelValue, if not default, but could be underfined.
		/// Does not invoke evaluator, if any.</summary>
    //
		// Type: _String
		//
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _nameModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("name")); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _nameIsDefault { get { return _nameModel == null || _nameModel.IsDefault; } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _nameIsUndefined { get { return _nameFn == new System.Func<string>(_undefinedFn_name); } }

		public static string _undefinedFn_name() { throw new Exception("Physics.Interaction.name is undefined"); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public System.Func<bool> _enabledFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _enabled;
		
		/// <summary>If true, the interaction is enabled for subscribed friction data.</summary>
		/// <returns>Brick._Bool.Cs value of the attribute. May trigger evaluator, thus execution.</returns>
		/// Default value: true
		//
		// Type: _Bool
		public bool Enabled
    {
			get
      {
        if (_enabledFn == null)
          return _enabled;
        var fn = _enabledFn;
        _enabledFn = _circularEvaluationSentinel<bool>;
        try
        {
          _enabled = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_enabledModel, e.Value != null ? e : null);
        }
        finally
        {
          _enabledFn = fn;
        }
        return _enabled;
      }
      set { _enabledFn = null; _enabled = value; _triggerUpdateEvent(_ModelAttributes?.enabled); }
    }

		/// <summary>If true, the interaction is enabled for subscribed friction data.
		/// Model value in _ModelValue, if not default, but could be underfined.
		/// Does not invoke evaluator, if any.</summary>
    //
		// Type: _Bool
		//
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _enabledModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("enabled")); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _enabledIsDefault { get { return _enabledModel == null || _enabledModel.IsDefault; } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _enabledIsUndefined { get { return _enabledFn == new System.Func<bool>(_undefinedFn_enabled); } }

		public static bool _undefinedFn_enabled() { throw new Exception("Physics.Interaction.enabled is undefined"); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public System.Func<double> _stiffnessFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double _stiffness;
		
		/// <summary>Desired Stiffness value. Any value larger than 0 will be applied.</summary>
		/// <returns>Brick._Real.Cs value of the attribute. May trigger evaluator, thus execution.</returns>
		/// Default value: 2000000000
		//
		// Type: _Real
		public double Stiffness
    {
			get
      {
        if (_stiffnessFn == null)
          return _stiffness;
        var fn = _stiffnessFn;
        _stiffnessFn = _circularEvaluationSentinel<double>;
        try
        {
          _stiffness = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_stiffnessModel, e.Value != null ? e : null);
        }
        finally
        {
          _stiffnessFn = fn;
        }
        return _stiffness;
      }
      set { _stiffnessFn = null; _stiffness = value; _triggerUpdateEvent(_ModelAttributes?.stiffness); }
    }

		/// <summary>Desired Stiffness value. Any value larger than 0 will be applied.
		/// Model value in _ModelValue, if not default, but could be underfined.
		/// Does not invoke evaluator, if any.</summary>
    //
		// Type: _Real
		//
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _stiffnessModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("stiffness")); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _stiffnessIsDefault { get { return _stiffnessModel == null || _stiffnessModel.IsDefault; } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _stiffnessIsUndefined { get { return _stiffnessFn == new System.Func<double>(_undefinedFn_stiffness); } }

		public static double _undefinedFn_stiffness() { throw new Exception("Physics.Interaction.stiffness is undefined"); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public System.Func<double> _dampingFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double _damping;
		
		/// <summary>Desired Damping value. 0 will bypass using a constraint controller.</summary>
		/// <returns>Brick._Real.Cs value of the attribute. May trigger evaluator, thus execution.</returns>
		/// Default value: 100000000
		//
		// Type: _Real
		public double Damping
    {
			get
      {
        if (_dampingFn == null)
          return _damping;
        var fn = _dampingFn;
        _dampingFn = _circularEvaluationSentinel<double>;
        try
        {
          _damping = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_dampingModel, e.Value != null ? e : null);
        }
        finally
        {
          _dampingFn = fn;
        }
        return _damping;
      }
      set { _dampingFn = null; _damping = value; _triggerUpdateEvent(_ModelAttributes?.damping); }
    }

		/// <summary>Desired Damping value. 0 will bypass using a constraint controller.
		/// Model value in _ModelValue, if not default, but could be underfined.
		/// Does not invoke evaluator, if any.</summary>
    //
		// Type: _Real
		//
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _dampingModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("damping")); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _dampingIsDefault { get { return _dampingModel == null || _dampingModel.IsDefault; } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _dampingIsUndefined { get { return _dampingFn == new System.Func<double>(_undefinedFn_damping); } }

		public static double _undefinedFn_damping() { throw new Exception("Physics.Interaction.damping is undefined"); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public System.Func<string> _interactionTypeFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string _interactionType;
		
		/// <summary>InteractionType indicating the separated normal and ta0 translation directions per interaction.</summary>
		/// <returns>Brick._String.Cs value of the attribute. May trigger evaluator, thus execution.</returns>
		//
		// Type: _String
		public string InteractionType
    {
			get
      {
        if (_interactionTypeFn == null)
          return _interactionType;
        var fn = _interactionTypeFn;
        _interactionTypeFn = _circularEvaluationSentinel<string>;
        try
        {
          _interactionType = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_interactionTypeModel, e.Value != null ? e : null);
        }
        finally
        {
          _interactionTypeFn = fn;
        }
        return _interactionType;
      }
      set { _interactionTypeFn = null; _interactionType = value; _triggerUpdateEvent(_ModelAttributes?.interactionType); }
    }

		/// <summary>InteractionType indicating the separated normal and ta0 translation directions per interaction.
		/// Model value in _ModelValue, if not default, but could be underfined.
		/// Does not invoke evaluator, if any.</summary>
    //
		// Type: _String
		//
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _interactionTypeModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("interactionType")); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _interactionTypeIsDefault { get { return _interactionTypeModel == null || _interactionTypeModel.IsDefault; } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _interactionTypeIsUndefined { get { return _interactionTypeFn == new System.Func<string>(_undefinedFn_interactionType); } }

		public static string _undefinedFn_interactionType() { throw new Exception("Physics.Interaction.interactionType is undefined"); }
    public static Interaction _preConstructor()
    {
      // Allocates without the normal constructor path and starts from the type's default model
      // value; then preinitialization fills fields with the attribute defaults.
      var _result = new Interaction(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
      _result._preInitialize();

      return _result;
    }
    /// <summary>
    /// Create a new member instance using the named evaluator function.
    /// </summary>
    public static Interaction _constructor()
    {
      // Order matters: fields get defaults first, then _initialize, then OnInit, which may read
      // these fields.
      var _result = _preConstructor();
      _result._initialize();
			_result._TriggerOnInit();
      return _result;
    }
    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    /// <summary>
    /// Non-virtual trait pre initializer
    /// </summary>
    public new void _preInitialize()
    {
      base._preInitialize();
      _name = "";
      _nameFn = null;
      _enabled = true;
      _enabledFn = null;
      _stiffness = 2000000000;
      _stiffnessFn = null;
      _damping = 100000000;
      _dampingFn = null;
      // Only interactionType starts undefined: reading InteractionType before something assigns it
      // calls _undefinedFn_interactionType and throws. The other attributes get concrete defaults
      // that match the ones registered in _initModel.
      _interactionTypeFn = _undefinedFn_interactionType;
    }

    /// <summary>
    /// Non-virtual trait initializer
    /// </summary>
    public new void _initialize()
    {
      base._initialize();
    }

    /// <summary>
    /// Trigger the evaluation of all instance initializer values,
    /// evaluating all symbols in this node that has fallback
    /// definitions.
    ///
    /// This method must be invoked once after the node
    /// has been constructed and initialized.
    /// </summary>
    public override void _TriggerOnInit()
    {
      // Guard so OnInit and child init run at most once even if called again.
      if (_initialized)
        return;
      _initialized = true;
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
  #endregion


    /// <summary>Has trait been registered with the type regsistery.</summary>
    private static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Interaction", "Interaction", typeof(Interaction), ModelPath, _initModel); }

  }
}
