/*
 * Defines the compiled model types for a physics body's mass properties. There is an abstract base
 * with an integer dimension, a 3D variant with scalar mass and vector inertia, a 1D variant with
 * scalar inertia, and a 3D variant that adds an effective-mass vector, mass coefficients and three
 * cross terms. Each type registers itself with the module the first time its ModelType is read,
 * describing its attributes, defaults and reflected construction methods. Construction always runs
 * in this order: allocate, attach the type's default model value, pre-initialize backing fields,
 * fill remaining defaults, then fire init hooks once. Each attribute is a cached field plus an
 * optional evaluation function; reads re-run the function under a reentrancy guard, and writes fix
 * the value and raise an update event.
 */
using Brick.Scene;

namespace Brick.Physics {
  public partial class MassProperties : Scene.Node, IMassProperties {
    /// <summary>
    /// Writes a massProperties key at the given indentation and the node's local transform one
    /// level below it. Subclasses call this first and then add their own fields at that same deeper
    /// level.
    /// </summary>
    public virtual void WriteYml(System.IO.TextWriter writer, Indentation indent) {
      writer.WriteLine($"{indent}massProperties:");
      indent+=1;
      WriteYmlUtils.WriteLocalTransform(this,  writer, indent);
      indent-=1;
    }

    /// <summary>
    /// Allocation-only constructor used by _preConstructor, which then attaches the model value and
    /// runs _preInitialize itself.
    /// </summary>
    public MassProperties(Object._OnlyAllocate a) : base(a) {}
    public MassProperties() {}
    public new object this[string name] { get => base[name]; set => base[name] = value; }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    static Type _modelType;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;
    /// <summary>
    /// Builds an instance through the registered model type. The as cast yields null if
    /// CreateInstance returns something that is not a MassProperties.
    /// </summary>
    public static new MassProperties Create() {
      return ModelType.CreateInstance() as MassProperties;
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Type ModelType {
      get {
        // registerModel returns at once after its first call, so repeated reads cost only a flag
        // check. _initModel runs here only if the type is still Uninitialized, so the first
        // ModelType access always returns a described type.
        registerModel(); if (_modelType.LoadState == LoadState.Uninitialized) {_initModel((EntityType)_modelType);}
        return _modelType;
      }
    }
    /// <summary>
    /// Describes the abstract type to the registry. The type is marked Loading while it is being
    /// filled and Loaded at the end, and it stores the reflected static constructors and instance
    /// initializers so the registry can build instances. Only a dimension attribute is declared,
    /// and it has no default value.
    /// </summary>
    static void _initModel(EntityType t) {
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "Abstract, fundamental property of a Physics.Body.";
      t.Origin = (EntityType)Scene.Node.ModelType;
      t.CompiledConstructor = typeof(MassProperties).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static );
      t.CompiledPreConstructor = typeof(MassProperties).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static );
      t.CompiledPreInitializer = typeof(MassProperties).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );
      t.CompiledInitializer = typeof(MassProperties).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );
      // The default value is produced by calling _constructor, so a default instance has gone
      // through the full construction sequence.
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      // The default value's origin is the parent type's default value, chaining defaults along the
      // same line as the type origins.
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      // Expresses the same constructor as a LINQ call expression, for consumers that compile
      // initializers instead of invoking the delegate.
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
      // No value is attached to dimension, which matches _preInitialize leaving it undefined; each
      // subclass supplies 3 or 1 both in its model default and in its fields.
      var dimensionAttribute = new Attribute {Name = Name.Unsafe("dimension"), Type = _Int.ModelType};
      // Kept in the static attribute table so the Dimension setter can pass this exact Attribute
      // to _triggerUpdateEvent.
      _ModelAttributes.dimension = dimensionAttribute;
      t.AddAttribute(dimensionAttribute);
      t.LoadState = LoadState.Loaded;
    }
    public class ModelAttributes : Scene.Node.ModelAttributes {
      public Attribute dimension;
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _dimensionModel => _ModelValue?.LocateElement(Name.Unsafe("dimension"));
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _dimensionIsDefault => _dimensionModel == null || _dimensionModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _dimensionIsUndefined => _dimensionFn == (_undefinedFn_dimension);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public long _dimension;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<long> _dimensionFn;
    public long Dimension {
      // When a function is present, each read evaluates it again under the guard and caches the
      // result. The function is kept, so later reads re-evaluate instead of reusing the cache. On
      // a plain MassProperties the function is the undefined placeholder, so reading Dimension
      // throws until a value is set.
      get => _dimensionFn == null ? _dimension : (_dimension = _evaluateGuarded(ref _dimensionFn, () => _dimensionModel));
      // Dropping the function makes the assigned value fixed, after which an update event is
      // raised for the dimension attribute; the null-conditional tolerates a missing table.
      set { _dimensionFn = null; _dimension = value; this._triggerUpdateEvent(_ModelAttributes?.dimension);}
    }
    /// <summary>
    /// First half of construction. A caller using this directly can assign attributes before
    /// running _initialize. Subclass initializers replace only fields that still hold undefined
    /// placeholders, so those assignments survive.
    /// </summary>
    public static new MassProperties _preConstructor() {
      var self = new MassProperties(Object.OnlyAllocate);
      self._ModelValue = (EntityValue)ModelType.DefaultValue;
      self._preInitialize();
      return self;
    }
    /// <summary>
    /// Full construction: pre-construct, fill defaults, then fire the init hooks exactly once.
    /// </summary>
    public static new MassProperties _constructor() {
      var self = _preConstructor();
      self._initialize();
      self._TriggerOnInit();
      return self;
    }
    public new void _defaultAllocator() {
      base._defaultAllocator();
    }
    /// <summary>
    /// Sets up base state first. Subclasses call this before their own assignments, so they can
    /// overwrite dimension's undefined placeholder with a fixed number.
    /// </summary>
    public new void _preInitialize() {
      base._preInitialize();
      _dimensionFn = _undefinedFn_dimension;
    }
    /// <summary>
    /// Adds no defaults of its own. Subclasses set theirs and then call this.
    /// </summary>
    public new void _initialize() {
      base._initialize();
    }
    /// <summary>
    /// Placeholder installed by _preInitialize. Reading an unset dimension throws a plain
    /// System.Exception that names the attribute.
    /// </summary>
    public static long _undefinedFn_dimension() { throw new System.Exception($"Physics.MassProperties.dimension is undefined"); }
    /// <summary>
    /// Runs at most once per instance because of the _initialized flag. The transform, local
    /// transform and dynamic children are initialized before this node's OnInit.
    /// </summary>
    public override void _TriggerOnInit() {
      if (_initialized) return;
      _initialized = true;
      _transform?._TriggerOnInit();
      _localTransform?._TriggerOnInit();
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
    /// <summary>
    /// Swaps the attribute's function for a sentinel while it runs, so a reentrant read of the same
    /// attribute reaches the sentinel instead of recursing into the original function. The finally
    /// block restores the original function whether evaluation returns or throws.
    /// </summary>
    protected static T _evaluateGuarded<T>(ref System.Func<T> fn, System.Func<Value> model) {
      var evaluate = fn;
      fn = _circularEvaluationSentinel<T>;
      try {
        return evaluate();
      } catch (CircularEvaluationException e) {
        // Rethrows with this attribute's model value attached. The caught exception is passed on
        // as the inner exception only when its Value is non-null; otherwise it is dropped.
        throw new CircularEvaluationException(model(), e.Value != null ? e : null);
      } finally {
        fn = evaluate;
      }
    }
    /// <summary>
    /// Fully qualified model path, passed to the registry by registerModel.
    /// </summary>
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.MassProperties"));
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    static bool _isRegistered = false;
    /// <summary>
    /// The flag is set before the registry call, so a reentrant ModelType read during registration
    /// does not register again. _initModel is handed over as the type's initializer.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("MassProperties", "MassProperties", typeof(MassProperties), ModelPath, _initModel); }
    #region MassProperties3D
    public partial class MassProperties3D : MassProperties, IMassProperties3D {
      /// <summary>
      /// Extends the base output with mass and inertia at the nested level.
      /// FormattableString.Invariant keeps a period as the decimal separator in every culture; mass
      /// 1.5 and inertia (2,2,3) give "mass: 1.5" and "inertia: [2, 2, 3]". Both reads evaluate
      /// their functions, so a throwing function stops output partway through.
      /// </summary>
      public override void WriteYml(System.IO.TextWriter writer, Indentation indent) {
        base.WriteYml(writer, indent);
        indent+=1;
        writer.WriteLine(System.FormattableString.Invariant($"{indent}mass: {Mass}"));
        writer.WriteLine(System.FormattableString.Invariant($"{indent}inertia: [{Inertia.X}, {Inertia.Y}, {Inertia.Z}]"));
        indent-=1;
      }

      public MassProperties3D(Object._OnlyAllocate a) : base(a) {}
      public MassProperties3D() {}
      public new object this[string name] { get => base[name]; set => base[name] = value; }

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      static Type _modelType;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override Type _ModelType => ModelType;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override TypePath _ModelPath => ModelPath;
      public static new MassProperties3D Create() {
        // Same lookup as the base Create, cast to this subclass; the result is null if the
        // registry yields another type.
        return ModelType.CreateInstance() as MassProperties3D;
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static new Type ModelType {
        get {
          // Same lazy registration as the base, using this class's own flag and handle.
          registerModel(); if (_modelType.LoadState == LoadState.Uninitialized) {_initModel((EntityType)_modelType);}
          return _modelType;
        }
      }
      /// <summary>
      /// Describes the 3D type: mass defaults to 1, inertia defaults to the expression Vec3(1,1,1),
      /// and the inherited dimension is fixed at 3 in the default value instead of being
      /// redeclared.
      /// </summary>
      static void _initModel(EntityType t) {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "";
        // Reading MassProperties.ModelType registers and describes the parent first if that has
        // not happened yet.
        t.Origin = (EntityType)MassProperties.ModelType;
        t.CompiledConstructor = typeof(MassProperties3D).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static );
        t.CompiledPreConstructor = typeof(MassProperties3D).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static );
        t.CompiledPreInitializer = typeof(MassProperties3D).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );
        t.CompiledInitializer = typeof(MassProperties3D).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
        var massAttribute = new Attribute {Name = Name.Unsafe("mass"), Type = _Real.ModelType};
        _ModelAttributes.mass = massAttribute;
        massAttribute.Value = _Real.ModelType.CreateValue();
        // The model default for mass is 1, the same number _preInitialize stores in _mass.
        massAttribute.Value.Val = 1;
        massAttribute.Value.Name = Name.Unsafe("mass");
        t.AddAttribute(massAttribute);
        var inertiaAttribute = new Attribute {Name = Name.Unsafe("inertia"), Type = Math.Vec3.ModelType};
        _ModelAttributes.inertia = inertiaAttribute;
        // Parsed in the scope of type t. The declaration text is stored next to the parsed value,
        // and the expression is bound to itself.
        inertiaAttribute.Value = ExpressionValue.Parse(Math.Vec3.ModelType, "Vec3(1,1,1)", t);
        inertiaAttribute.Value.Declaration = "Vec3(1,1,1)";
        ((ExpressionValue)inertiaAttribute.Value).Binding = inertiaAttribute.Value;
        inertiaAttribute.Value.Name = Name.Unsafe("inertia");
        t.AddAttribute(inertiaAttribute);
        var dimensionValue = _Int.ModelType.CreateValue();
        dimensionValue.Val = 3;
        dimensionValue.Name = Name.Unsafe("dimension");
        // Overrides dimension only in this type's default value; the Attribute itself stays as the
        // base declared it.
        t.DefaultValue.Set(Name.Unsafe("dimension"), dimensionValue);
        // Resolved only after mass, inertia and the dimension default are all registered on t.
        _ModelAttributes.inertia.Value.InitResolve();
        t.LoadState = LoadState.Loaded;
      }
      /// <summary>
      /// Holds the Attributes declared in _initModel so setters can report which attribute changed.
      /// The Dimension setter reads the base class's table, not this one.
      /// </summary>
      public new class ModelAttributes : MassProperties.ModelAttributes {
        public Attribute mass;
        public Attribute inertia;
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _massModel => _ModelValue?.LocateElement(Name.Unsafe("mass"));
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _massIsDefault => _massModel == null || _massModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _massIsUndefined => _massFn == (_undefinedFn_mass);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public double _mass;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.Func<double> _massFn;
      public double Mass {
        // Mass starts as a fixed 1.0 from _preInitialize, so reads return the field until a
        // function is assigned to _massFn.
        get => _massFn == null ? _mass : (_mass = _evaluateGuarded(ref _massFn, () => _massModel));
        set { _massFn = null; _mass = value; this._triggerUpdateEvent(_ModelAttributes?.mass);}
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _inertiaModel => _ModelValue?.LocateElement(Name.Unsafe("inertia"));
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _inertiaIsDefault => _inertiaModel == null || _inertiaModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _inertiaIsUndefined => _inertiaFn == (_undefinedFn_inertia);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Math.Vec3 _inertia;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.Func<Math.Vec3> _inertiaFn;
      public Math.Vec3 Inertia {
        // Inertia starts with a function: _initialize installs a lambda that builds Vec3(1,1,1),
        // so each read constructs a new vector until a value is set.
        get => _inertiaFn == null ? _inertia : (_inertia = _evaluateGuarded(ref _inertiaFn, () => _inertiaModel));
        set { _inertiaFn = null; _inertia = value; this._triggerUpdateEvent(_ModelAttributes?.inertia);}
      }
      public static new MassProperties3D _preConstructor() {
        var self = new MassProperties3D(Object.OnlyAllocate);
        // Attaches this subclass's default value, which carries the fixed dimension of 3 set in
        // _initModel.
        self._ModelValue = (EntityValue)ModelType.DefaultValue;
        self._preInitialize();
        return self;
      }
      public static new MassProperties3D _constructor() {
        var self = _preConstructor();
        self._initialize();
        self._TriggerOnInit();
        return self;
      }
      public new void _defaultAllocator() {
        base._defaultAllocator();
      }
      /// <summary>
      /// Calls the base first, then replaces dimension's undefined placeholder with a fixed 3. Mass
      /// is fixed at 1.0, and inertia is left undefined for _initialize to fill.
      /// </summary>
      public new void _preInitialize() {
        base._preInitialize();
        _dimension = 3;
        _dimensionFn = null;
        _mass = 1.0;
        _massFn = null;
        _inertiaFn = _undefinedFn_inertia;
      }
      public new void _initialize() {
        // Fills inertia only if nothing replaced the placeholder between _preInitialize and here,
        // then runs the base initializer.
        if (_inertiaFn == _undefinedFn_inertia) {
          _inertiaFn = 
            () => 
            new Math.Vec3(1.0, 1.0, 1.0)
          ;
        }
        base._initialize();
      }
      public static double _undefinedFn_mass() { throw new System.Exception($"Physics.MassProperties.MassProperties3D.mass is undefined"); }
      public static Math.Vec3 _undefinedFn_inertia() { throw new System.Exception($"Physics.MassProperties.MassProperties3D.inertia is undefined"); }
      /// <summary>
      /// Same sequence as the base: a one-time guard, then transforms, then dynamic children, then
      /// OnInit.
      /// </summary>
      public override void _TriggerOnInit() {
        if (_initialized) return;
        _initialized = true;
        _transform?._TriggerOnInit();
        _localTransform?._TriggerOnInit();
        _TriggerDynamicChildrenOnInit();
        OnInit();
      }
      /// <summary>
      /// Nested path that includes the outer class name; the registry name passed in registerModel
      /// is just MassProperties3D.
      /// </summary>
      public static new TypePath ModelPath = new TypePath(Path.Unsafe("Physics.MassProperties.MassProperties3D"));
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static new ModelAttributes _ModelAttributes = new ModelAttributes();
      static bool _isRegistered = false;
      /// <summary>
      /// Registered under the MassProperties module with isDefault: false.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("MassProperties", "MassProperties3D", typeof(MassProperties3D), ModelPath, _initModel, isDefault: false); }
    }
    #endregion
    #region MassProperties1D
    public partial class MassProperties1D : MassProperties, IMassProperties1D {
      public MassProperties1D(Object._OnlyAllocate a) : base(a) {}
      public MassProperties1D() {}
      public new object this[string name] { get => base[name]; set => base[name] = value; }

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      static Type _modelType;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override Type _ModelType => ModelType;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override TypePath _ModelPath => ModelPath;
      public static new MassProperties1D Create() {
        return ModelType.CreateInstance() as MassProperties1D;
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static new Type ModelType {
        get {
          registerModel(); if (_modelType.LoadState == LoadState.Uninitialized) {_initModel((EntityType)_modelType);}
          return _modelType;
        }
      }
      /// <summary>
      /// Describes the 1D type: inertia is a real defaulting to 1, there is no mass attribute, and
      /// dimension is fixed at 1 in the default value.
      /// </summary>
      static void _initModel(EntityType t) {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "";
        // The origin is the abstract MassProperties type, so this is a sibling of
        // MassProperties3D, not a child of it.
        t.Origin = (EntityType)MassProperties.ModelType;
        t.CompiledConstructor = typeof(MassProperties1D).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static );
        t.CompiledPreConstructor = typeof(MassProperties1D).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static );
        t.CompiledPreInitializer = typeof(MassProperties1D).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );
        t.CompiledInitializer = typeof(MassProperties1D).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
        var inertiaAttribute = new Attribute {Name = Name.Unsafe("inertia"), Type = _Real.ModelType};
        _ModelAttributes.inertia = inertiaAttribute;
        inertiaAttribute.Value = _Real.ModelType.CreateValue();
        inertiaAttribute.Value.Val = 1;
        inertiaAttribute.Value.Name = Name.Unsafe("inertia");
        t.AddAttribute(inertiaAttribute);
        var dimensionValue = _Int.ModelType.CreateValue();
        dimensionValue.Val = 1;
        dimensionValue.Name = Name.Unsafe("dimension");
        t.DefaultValue.Set(Name.Unsafe("dimension"), dimensionValue);
        t.LoadState = LoadState.Loaded;
      }
      public new class ModelAttributes : MassProperties.ModelAttributes {
        public Attribute inertia;
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _inertiaModel => _ModelValue?.LocateElement(Name.Unsafe("inertia"));
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _inertiaIsDefault => _inertiaModel == null || _inertiaModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _inertiaIsUndefined => _inertiaFn == (_undefinedFn_inertia);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public double _inertia;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.Func<double> _inertiaFn;
      /// <summary>
      /// Starts as a fixed 1.0 from _preInitialize, so reads return the field directly; a function
      /// appears only if one is assigned to _inertiaFn.
      /// </summary>
      public double Inertia {
        get => _inertiaFn == null ? _inertia : (_inertia = _evaluateGuarded(ref _inertiaFn, () => _inertiaModel));
        set { _inertiaFn = null; _inertia = value; this._triggerUpdateEvent(_ModelAttributes?.inertia);}
      }
      public static new MassProperties1D _preConstructor() {
        var self = new MassProperties1D(Object.OnlyAllocate);
        self._ModelValue = (EntityValue)ModelType.DefaultValue;
        self._preInitialize();
        return self;
      }
      public static new MassProperties1D _constructor() {
        var self = _preConstructor();
        self._initialize();
        self._TriggerOnInit();
        return self;
      }
      public new void _defaultAllocator() {
        base._defaultAllocator();
      }
      /// <summary>
      /// Overwrites the base's undefined dimension with a fixed 1 and fixes inertia at 1.0, so no
      /// attribute of a 1D instance is left undefined after this step.
      /// </summary>
      public new void _preInitialize() {
        base._preInitialize();
        _dimension = 1;
        _dimensionFn = null;
        _inertia = 1.0;
        _inertiaFn = null;
      }
      /// <summary>
      /// Nothing is left to default, so this only runs the base initializer.
      /// </summary>
      public new void _initialize() {
        base._initialize();
      }
      /// <summary>
      /// The undefined check for inertia compares against this placeholder; _preInitialize here
      /// replaces it with a fixed value.
      /// </summary>
      public static double _undefinedFn_inertia() { throw new System.Exception($"Physics.MassProperties.MassProperties1D.inertia is undefined"); }
      public override void _TriggerOnInit() {
        if (_initialized) return;
        _initialized = true;
        _transform?._TriggerOnInit();
        _localTransform?._TriggerOnInit();
        _TriggerDynamicChildrenOnInit();
        OnInit();
      }
      public static new TypePath ModelPath = new TypePath(Path.Unsafe("Physics.MassProperties.MassProperties1D"));
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static new ModelAttributes _ModelAttributes = new ModelAttributes();
      static bool _isRegistered = false;
      /// <summary>
      /// Registered under the MassProperties module with isDefault: false, like the 3D type.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("MassProperties", "MassProperties1D", typeof(MassProperties1D), ModelPath, _initModel, isDefault: false); }
    }
    #endregion
  }
}

namespace Brick.Physics {
  public partial class MassProperties {
    #region IMassProperties1D
    /// <summary>
    /// The 1D contract exposes inertia as a read-write double.
    /// </summary>
    public interface IMassProperties1D : IMassProperties {
      double Inertia {get;set;}
    }
    #endregion
    #region IMassProperties3D
    /// <summary>
    /// The 3D contract exposes only Mass; the vector Inertia of MassProperties3D is reachable only
    /// through the class.
    /// </summary>
    public interface IMassProperties3D : IMassProperties {
      double Mass {get;set;}
    }
    #endregion
  }
}

namespace Brick.Physics {
  public partial class MassProperties {
    #region OffDiagonalMassProperties3D
    public partial class OffDiagonalMassProperties3D : MassProperties3D, IOffDiagonalMassProperties3D {
      public OffDiagonalMassProperties3D(Object._OnlyAllocate a) : base(a) {}
      public OffDiagonalMassProperties3D() {}
      public new object this[string name] { get => base[name]; set => base[name] = value; }

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      static Type _modelType;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override Type _ModelType => ModelType;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override TypePath _ModelPath => ModelPath;
      public static new OffDiagonalMassProperties3D Create() {
        return ModelType.CreateInstance() as OffDiagonalMassProperties3D;
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static new Type ModelType {
        get {
          registerModel(); if (_modelType.LoadState == LoadState.Uninitialized) {_initModel((EntityType)_modelType);}
          return _modelType;
        }
      }
      /// <summary>
      /// Describes the off-diagonal type on top of MassProperties3D. effectiveMass is a Vec3 whose
      /// components reference this.mass, massCoefficients defaults to the expression Vec3(0,0,0),
      /// and the three cross terms default to 0.
      /// </summary>
      static void _initModel(EntityType t) {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "Defines full 3x3 matrix for the inertia tensor. Defines a Vec3 for the mass, allowing for different mass  in different directions. The inertia matrix must be positive definite. Three off diagonal elements are possible to declare, inertia12_21, inertia13_31 inertia23_32 Forcing it to be symmetric,";
        // The origin is MassProperties3D, so mass, inertia and the fixed dimension of 3 come along
        // unchanged.
        t.Origin = (EntityType)MassProperties3D.ModelType;
        t.CompiledConstructor = typeof(OffDiagonalMassProperties3D).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static );
        t.CompiledPreConstructor = typeof(OffDiagonalMassProperties3D).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static );
        t.CompiledPreInitializer = typeof(OffDiagonalMassProperties3D).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );
        t.CompiledInitializer = typeof(OffDiagonalMassProperties3D).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
        var effectiveMassAttribute = new Attribute {Name = Name.Unsafe("effectiveMass"), Type = Math.Vec3.ModelType};
        _ModelAttributes.effectiveMass = effectiveMassAttribute;
        effectiveMassAttribute.Value = Math.Vec3.ModelType.CreateValue();
        effectiveMassAttribute.Value.Name = Name.Unsafe("effectiveMass");
        effectiveMassAttribute.Value.Origin = Math.Vec3.ModelType.DefaultValue;
        // The value is created with Vec3's compiled constructor, and its x, y and z elements are
        // then replaced by the references below.
        effectiveMassAttribute.Value.LinqCompiledInitializer = new System.Func<Math.Vec3>(Math.Vec3._constructor);
        // Each component is a ValueRef to this.mass instead of a number; this is the model-side
        // counterpart of the closures set in _default_effectiveMass.
        var xRef = new ValueRef {Target = (TypePath)"this.mass", Type = _Real.ModelType};
        xRef.Declaration = "this.mass";
        xRef.Name = Name.Unsafe("x");
        ((EntityValue)effectiveMassAttribute.Value).Set(Name.Unsafe("x"), xRef);
        var yRef = new ValueRef {Target = (TypePath)"this.mass", Type = _Real.ModelType};
        yRef.Declaration = "this.mass";
        yRef.Name = Name.Unsafe("y");
        ((EntityValue)effectiveMassAttribute.Value).Set(Name.Unsafe("y"), yRef);
        var zRef = new ValueRef {Target = (TypePath)"this.mass", Type = _Real.ModelType};
        zRef.Declaration = "this.mass";
        zRef.Name = Name.Unsafe("z");
        ((EntityValue)effectiveMassAttribute.Value).Set(Name.Unsafe("z"), zRef);
        t.AddAttribute(effectiveMassAttribute);
        var massCoefficientsAttribute = new Attribute {Name = Name.Unsafe("massCoefficients"), Type = Math.Vec3.ModelType};
        _ModelAttributes.massCoefficients = massCoefficientsAttribute;
        massCoefficientsAttribute.Value = ExpressionValue.Parse(Math.Vec3.ModelType, "Vec3(0,0,0)", t);
        massCoefficientsAttribute.Value.Declaration = "Vec3(0,0,0)";
        ((ExpressionValue)massCoefficientsAttribute.Value).Binding = massCoefficientsAttribute.Value;
        massCoefficientsAttribute.Value.Name = Name.Unsafe("massCoefficients");
        t.AddAttribute(massCoefficientsAttribute);
        var inertia12_21Attribute = new Attribute {Name = Name.Unsafe("inertia12_21"), Type = _Real.ModelType};
        _ModelAttributes.inertia12_21 = inertia12_21Attribute;
        inertia12_21Attribute.Value = _Real.ModelType.CreateValue();
        inertia12_21Attribute.Value.Val = 0;
        inertia12_21Attribute.Value.Name = Name.Unsafe("inertia12_21");
        t.AddAttribute(inertia12_21Attribute);
        var inertia13_31Attribute = new Attribute {Name = Name.Unsafe("inertia13_31"), Type = _Real.ModelType};
        _ModelAttributes.inertia13_31 = inertia13_31Attribute;
        inertia13_31Attribute.Value = _Real.ModelType.CreateValue();
        inertia13_31Attribute.Value.Val = 0;
        inertia13_31Attribute.Value.Name = Name.Unsafe("inertia13_31");
        t.AddAttribute(inertia13_31Attribute);
        var inertia23_32Attribute = new Attribute {Name = Name.Unsafe("inertia23_32"), Type = _Real.ModelType};
        _ModelAttributes.inertia23_32 = inertia23_32Attribute;
        inertia23_32Attribute.Value = _Real.ModelType.CreateValue();
        inertia23_32Attribute.Value.Val = 0;
        inertia23_32Attribute.Value.Name = Name.Unsafe("inertia23_32");
        t.AddAttribute(inertia23_32Attribute);
        // massCoefficients is the only expression value this type declares, so it is the only one
        // resolved here.
        _ModelAttributes.massCoefficients.Value.InitResolve();
        t.LoadState = LoadState.Loaded;
      }
      public new class ModelAttributes : MassProperties3D.ModelAttributes {
        public Attribute effectiveMass;
        public Attribute massCoefficients;
        public Attribute inertia12_21;
        public Attribute inertia13_31;
        public Attribute inertia23_32;
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _effectiveMassModel => _ModelValue?.LocateElement(Name.Unsafe("effectiveMass"));
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _effectiveMassIsDefault => _effectiveMassModel == null || _effectiveMassModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _effectiveMassIsUndefined => _effectiveMassFn == (_undefinedFn_effectiveMass);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Math.Vec3 _effectiveMass;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.Func<Math.Vec3> _effectiveMassFn;
      /// <summary>
      /// After _initialize, _effectiveMassFn is null, so every read returns the same stored Vec3;
      /// that vector's components carry the functions that read Mass.
      /// </summary>
      public Math.Vec3 EffectiveMass {
        get => _effectiveMassFn == null ? _effectiveMass : (_effectiveMass = _evaluateGuarded(ref _effectiveMassFn, () => _effectiveMassModel));
        set { _effectiveMassFn = null; _effectiveMass = value; this._triggerUpdateEvent(_ModelAttributes?.effectiveMass);}
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _massCoefficientsModel => _ModelValue?.LocateElement(Name.Unsafe("massCoefficients"));
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _massCoefficientsIsDefault => _massCoefficientsModel == null || _massCoefficientsModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _massCoefficientsIsUndefined => _massCoefficientsFn == (_undefinedFn_massCoefficients);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Math.Vec3 _massCoefficients;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.Func<Math.Vec3> _massCoefficientsFn;
      /// <summary>
      /// Like the 3D inertia, this defaults to a lambda, so each read builds a new zero vector
      /// until a value is set.
      /// </summary>
      public Math.Vec3 MassCoefficients {
        get => _massCoefficientsFn == null ? _massCoefficients : (_massCoefficients = _evaluateGuarded(ref _massCoefficientsFn, () => _massCoefficientsModel));
        set { _massCoefficientsFn = null; _massCoefficients = value; this._triggerUpdateEvent(_ModelAttributes?.massCoefficients);}
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _inertia12_21Model => _ModelValue?.LocateElement(Name.Unsafe("inertia12_21"));
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _inertia12_21IsDefault => _inertia12_21Model == null || _inertia12_21Model.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _inertia12_21IsUndefined => _inertia12_21Fn == (_undefinedFn_inertia12_21);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public double _inertia12_21;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.Func<double> _inertia12_21Fn;
      /// <summary>
      /// Starts as a fixed 0.0; setting any cross term raises an update event for that term only.
      /// </summary>
      public double Inertia12_21 {
        get => _inertia12_21Fn == null ? _inertia12_21 : (_inertia12_21 = _evaluateGuarded(ref _inertia12_21Fn, () => _inertia12_21Model));
        set { _inertia12_21Fn = null; _inertia12_21 = value; this._triggerUpdateEvent(_ModelAttributes?.inertia12_21);}
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _inertia13_31Model => _ModelValue?.LocateElement(Name.Unsafe("inertia13_31"));
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _inertia13_31IsDefault => _inertia13_31Model == null || _inertia13_31Model.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _inertia13_31IsUndefined => _inertia13_31Fn == (_undefinedFn_inertia13_31);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public double _inertia13_31;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.Func<double> _inertia13_31Fn;
      public double Inertia13_31 {
        get => _inertia13_31Fn == null ? _inertia13_31 : (_inertia13_31 = _evaluateGuarded(ref _inertia13_31Fn, () => _inertia13_31Model));
        set { _inertia13_31Fn = null; _inertia13_31 = value; this._triggerUpdateEvent(_ModelAttributes?.inertia13_31);}
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _inertia23_32Model => _ModelValue?.LocateElement(Name.Unsafe("inertia23_32"));
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _inertia23_32IsDefault => _inertia23_32Model == null || _inertia23_32Model.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _inertia23_32IsUndefined => _inertia23_32Fn == (_undefinedFn_inertia23_32);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public double _inertia23_32;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.Func<double> _inertia23_32Fn;
      public double Inertia23_32 {
        get => _inertia23_32Fn == null ? _inertia23_32 : (_inertia23_32 = _evaluateGuarded(ref _inertia23_32Fn, () => _inertia23_32Model));
        set { _inertia23_32Fn = null; _inertia23_32 = value; this._triggerUpdateEvent(_ModelAttributes?.inertia23_32);}
      }
      public static new OffDiagonalMassProperties3D _preConstructor() {
        var self = new OffDiagonalMassProperties3D(Object.OnlyAllocate);
        // Attaches this type's default value, whose effectiveMass elements are the this.mass
        // references built in _initModel.
        self._ModelValue = (EntityValue)ModelType.DefaultValue;
        self._preInitialize();
        return self;
      }
      public static new OffDiagonalMassProperties3D _constructor() {
        var self = _preConstructor();
        self._initialize();
        self._TriggerOnInit();
        return self;
      }
      public new void _defaultAllocator() {
        base._defaultAllocator();
      }
      /// <summary>
      /// Inherits the 3D state (dimension 3, mass 1.0, inertia undefined), then marks effectiveMass
      /// and massCoefficients undefined and fixes the three cross terms at 0.0.
      /// </summary>
      public new void _preInitialize() {
        base._preInitialize();
        _effectiveMassFn = _undefinedFn_effectiveMass;
        _massCoefficientsFn = _undefinedFn_massCoefficients;
        _inertia12_21 = 0.0;
        _inertia12_21Fn = null;
        _inertia13_31 = 0.0;
        _inertia13_31Fn = null;
        _inertia23_32 = 0.0;
        _inertia23_32Fn = null;
      }
      public new void _initialize() {
        // effectiveMass is filled eagerly as a fixed vector whose components are functions, while
        // massCoefficients stays a function. base._initialize runs last and supplies the inherited
        // inertia default.
        if (_effectiveMassFn == _undefinedFn_effectiveMass) {
          _effectiveMassFn = null;
          // Passing null makes _default_effectiveMass allocate and initialize a new vector.
          _effectiveMass = _default_effectiveMass(this, null);
        }
        if (_massCoefficientsFn == _undefinedFn_massCoefficients) {
          _massCoefficientsFn = 
            () => 
            new Math.Vec3(0.0, 0.0, 0.0)
          ;
        }
        base._initialize();
      }
      public static Math.Vec3 _undefinedFn_effectiveMass() { throw new System.Exception($"Physics.MassProperties.OffDiagonalMassProperties3D.effectiveMass is undefined"); }
      public static Math.Vec3 _undefinedFn_massCoefficients() { throw new System.Exception($"Physics.MassProperties.OffDiagonalMassProperties3D.massCoefficients is undefined"); }
      public static double _undefinedFn_inertia12_21() { throw new System.Exception($"Physics.MassProperties.OffDiagonalMassProperties3D.inertia12_21 is undefined"); }
      public static double _undefinedFn_inertia13_31() { throw new System.Exception($"Physics.MassProperties.OffDiagonalMassProperties3D.inertia13_31 is undefined"); }
      public static double _undefinedFn_inertia23_32() { throw new System.Exception($"Physics.MassProperties.OffDiagonalMassProperties3D.inertia23_32 is undefined"); }
      public static Math.Vec3 _default_effectiveMass(OffDiagonalMassProperties3D @this, Math.Vec3 _val) {
        if (_val == null) {
          _val = Math.Vec3._preConstructor();
          _val._initialize();
        }
        _val._xFn = 
          () => @this.Mass
        ;
        _val._yFn = 
          () => @this.Mass
        ;
        _val._zFn = 
          () => @this.Mass
        ;
        return _val;
      }
      /// <summary>
      /// Same one-time init sequence as the other types in this family.
      /// </summary>
      public override void _TriggerOnInit() {
        if (_initialized) return;
        _initialized = true;
        _transform?._TriggerOnInit();
        _localTransform?._TriggerOnInit();
        _TriggerDynamicChildrenOnInit();
        OnInit();
      }
      public static new TypePath ModelPath = new TypePath(Path.Unsafe("Physics.MassProperties.OffDiagonalMassProperties3D"));
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static new ModelAttributes _ModelAttributes = new ModelAttributes();
      static bool _isRegistered = false;
      /// <summary>
      /// Registered under the MassProperties module with isDefault: false.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("MassProperties", "OffDiagonalMassProperties3D", typeof(OffDiagonalMassProperties3D), ModelPath, _initModel, isDefault: false); }
    }
    #endregion
  }
}

namespace Brick.Physics {
  public partial class MassProperties {
    #region IOffDiagonalMassProperties3D
    /// <summary>
    /// Adds read-write access to the three cross terms on top of the Mass contract.
    /// </summary>
    public interface IOffDiagonalMassProperties3D : IMassProperties3D {
      double Inertia12_21 {get;set;}
      double Inertia13_31 {get;set;}
      double Inertia23_32 {get;set;}
    }
    #endregion
  }
}
