/*
 * Defines a physics material for the Brick model system: a Material that holds a name, a
 * SurfaceMaterial, a BulkMaterial, a locallyDefined flag and an external reference string. The
 * SurfaceMaterial and BulkMaterial types nested inside it hold real-valued parameters. Each type
 * registers itself with _BrickModule the first time its ModelType is read, and then builds
 * attribute descriptors whose defaults match the field defaults set in _preInitialize. Instances
 * are built in a fixed order: _preConstructor allocates the object, binds it to the type's
 * DefaultValue and sets defaults, then _initialize fills derived or nested values, then
 * _TriggerOnInit runs the init hooks. Each property pairs a stored value with an optional function
 * that, when set, is run on every read. WriteYml turns a Material and both of its sub-objects into
 * an indented YAML-like block.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq.Expressions;
using Brick;
namespace Brick.Physics {
  public partial class Material : Object, IMaterial {
    /// <summary>
    /// Registered type for Material, assigned once by registerModel and completed by _initModel. It
    /// is reached through ModelType, never read directly.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;

    /// <summary>
    /// Stored name. It is only what Name returns while _nameFn is null. With a function set, each
    /// read recomputes it and overwrites this field.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public string _name;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<string> _nameFn;

    /// <summary>
    /// Sub-object holding the surface parameters. After _initialize this holds a fresh
    /// SurfaceMaterial unless a surface function was supplied before _initialize ran.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Material.SurfaceMaterial _surface;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<Material.SurfaceMaterial> _surfaceFn;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Material.BulkMaterial _bulk;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<Material.BulkMaterial> _bulkFn;

    /// <summary>
    /// Stored flag, true by default through _preInitialize and the attribute default in _initModel.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _locallyDefined;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<bool> _locallyDefinedFn;

    /// <summary>
    /// Stored reference string. Its default is null, not empty, matching the Null value given to
    /// the externalReference attribute.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public string _externalReference;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<string> _externalReferenceFn;

    /// <summary>
    /// Writes this material as a named YAML-like mapping: a header key, fixed .extends/.const
    /// lines, the name, then nested surface and bulk blocks with four numeric entries each. It
    /// reads Surface and Bulk through their getters, so it throws if called on an instance that
    /// never went through _initialize, where those getters still hold the undefined markers.
    /// </summary>
    public virtual void WriteYml(System.IO.TextWriter writer, Brick.Indentation indent) {
      // Falls back to a name extracted from the model value path when Name is null or empty, so
      // every written block gets a non-empty key when that extraction gives one.
      var _valuename = this.Name == null || this.Name == "" ? WriteYmlUtils.ExtractModelName(this._ModelValuePath.Str) : this.Name;
      // Spaces would break the key, so they become underscores: a Name of "Soft Rubber" writes the
      // key "Soft_Rubber:". The name line below still writes the unaltered Name.
      _valuename = _valuename.Replace(" ", "_");
      writer.WriteLine($"{indent}{_valuename}:");
      // Everything under the key is one level deeper. The two increments and the matching
      // decrements below place surface and bulk entries two levels under the key.
      indent += 1;
      writer.WriteLine($"{indent}.extends: Physics.Material");
      writer.WriteLine($"{indent}.const: true");
      writer.WriteLine($"{indent}locallyDefined: true");
      writer.WriteLine($"{indent}name: {this.Name}");
      writer.WriteLine($"{indent}surface:");
      indent += 1;
      // Invariant formatting keeps a '.' decimal separator under any current culture. The default
      // surface viscosity writes as "viscosity: 1E-08".
      writer.WriteLine(System.FormattableString.Invariant($"{indent}roughness: {this.Surface.Roughness}"));
      writer.WriteLine(System.FormattableString.Invariant($"{indent}viscosity: {this.Surface.Viscosity}"));
      writer.WriteLine(System.FormattableString.Invariant($"{indent}adhesiveForce: {this.Surface.AdhesiveForce}"));
      writer.WriteLine(System.FormattableString.Invariant($"{indent}adhesiveOverlap: {this.Surface.AdhesiveOverlap}"));
      // Steps back out of the surface block so that bulk is written as a sibling of surface, not a
      // child of it.
      indent -= 1;
      writer.WriteLine($"{indent}bulk:");
      indent += 1;
      // Reading Bulk.Density and the entries that follow goes through the property getters.
      // Damping therefore writes its computed value: YoungsModulus / 20 by default, so 50000000
      // for the default modulus of 1000000000.
      writer.WriteLine(System.FormattableString.Invariant($"{indent}density: {this.Bulk.Density}"));
      writer.WriteLine(System.FormattableString.Invariant($"{indent}viscosity: {this.Bulk.Viscosity}"));
      writer.WriteLine(System.FormattableString.Invariant($"{indent}damping: {this.Bulk.Damping}"));
      writer.WriteLine(System.FormattableString.Invariant($"{indent}youngsModulus: {this.Bulk.YoungsModulus}"));
      // These two decrements undo the two remaining increments, bringing indent back to the level
      // it had on entry.
      indent -= 1;
      indent -= 1;
    }

public partial class SurfaceMaterial : Object, Material.ISurfaceMaterial {
    /// <summary>
    /// Registered type for SurfaceMaterial, set by registerModel and finished by _initModel through
    /// ModelType.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;

    /// <summary>
    /// Stored roughness. Its default of 0.5 is set both here through _preInitialize and on the
    /// roughness attribute in _initModel.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _roughness;

    /// <summary>
    /// When non-null, this function replaces the stored value: every Roughness read runs it and
    /// caches its result in _roughness.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _roughnessFn;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _viscosity;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _viscosityFn;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _adhesiveForce;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _adhesiveForceFn;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _adhesiveOverlap;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _adhesiveOverlapFn;

      /// <summary>
      /// Allocation-only constructor used by _preConstructor, which then sets the model value and
      /// field defaults itself.
      /// </summary>
      public SurfaceMaterial(Object._OnlyAllocate a) : base(a) {}

  public SurfaceMaterial() {}

  /// <summary>
  /// Indexer that looks up a member by attribute name and forwards both reads and writes to the
  /// base indexer unchanged.
  /// </summary>
  public new object this[
        string name
      ] { 
      get {
        return base[name];
      }
      set { 
        base[name] = value;
      }
    }

    /// <summary>
    /// Routes the instance-level type query to the static ModelType, so asking any instance for its
    /// type also ensures registration and initialization.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType {
      get { return ModelType; }
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath {
      get { return ModelPath; }
    }
    /// <summary>
    /// Builds an instance through the registered type. The 'as' cast yields null if CreateInstance
    /// returns something that is not a SurfaceMaterial.
    /// </summary>
    public static Material.SurfaceMaterial Create () {
      return ModelType.CreateInstance() as Material.SurfaceMaterial;
    }

    /// <summary>
    /// Registers on first use, then runs _initModel only while the type is still Uninitialized.
    /// _initModel sets Loading first, so a nested read of ModelType during initialization returns
    /// the half-built type instead of initializing it again.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Brick.Type ModelType {
      get {
        registerModel();
        if(_modelType.LoadState == LoadState.Uninitialized) {
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    /// <summary>
    /// Fills in the registered type: it finds the construction methods by reflection, sets the
    /// default value to come from _constructor, and adds one Real attribute per property with its
    /// default. The names passed to GetMethod must match the methods below; GetMethod returns null
    /// for a name it cannot find.
    /// </summary>
    private static void _initModel(EntityType t) {
      t.lDebug("Register compiled model");
      // Marks the type as Loading before any other work, which is what stops ModelType from
      // re-entering this method.
      t.LoadState = LoadState.Loading;
      t.Doc = "";
      t.CompiledConstructor = typeof(Material.SurfaceMaterial)
        .GetMethod("_constructor",
                   System.Reflection.BindingFlags.Public
                   | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(Material.SurfaceMaterial)
        .GetMethod("_preConstructor",
                   System.Reflection.BindingFlags.Public
                   | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(Material.SurfaceMaterial)
        .GetMethod("_preInitialize",
                   System.Reflection.BindingFlags.Public
                   | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(Material.SurfaceMaterial)
        .GetMethod("_initialize",
                   System.Reflection.BindingFlags.Public
                   | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      // The type's default value is produced by calling _constructor, so the default is a fully
      // initialized SurfaceMaterial.
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

      Attribute _att;

      // The default of 0.5 given to this attribute must stay equal to the 0.5 set in
      // _preInitialize. Otherwise the model default and the field default of a fresh instance
      // disagree.
      _att = new Attribute() {
        Name = Brick.Name.Unsafe("roughness"),
        Type = _Real.ModelType,
        Value = _Real.ModelType.CreateValue() };
      _att.Value.Val = 0.5;
      _att.Value.Name = Brick.Name.Unsafe("roughness");
      t.AddAttribute(_att);
      // Kept in _ModelAttributes so the Roughness setter can pass this descriptor to
      // _triggerUpdateEvent. Before this runs the slot is null, and the setter passes null.
      _ModelAttributes.roughness = _att;

      _att = new Attribute() {
        Name = Brick.Name.Unsafe("viscosity"),
        Type = _Real.ModelType,
        Value = _Real.ModelType.CreateValue() };
      _att.Value.Val = 1E-08d;
      _att.Value.Name = Brick.Name.Unsafe("viscosity");
      t.AddAttribute(_att);
      _ModelAttributes.viscosity = _att;

      _att = new Attribute() {
        Name = Brick.Name.Unsafe("adhesiveForce"),
        Type = _Real.ModelType,
        Value = _Real.ModelType.CreateValue() };
      _att.Value.Val = 0d;
      _att.Value.Name = Brick.Name.Unsafe("adhesiveForce");
      t.AddAttribute(_att);
      _ModelAttributes.adhesiveForce = _att;

      _att = new Attribute() {
        Name = Brick.Name.Unsafe("adhesiveOverlap"),
        Type = _Real.ModelType,
        Value = _Real.ModelType.CreateValue() };
      _att.Value.Val = 0d;
      _att.Value.Name = Brick.Name.Unsafe("adhesiveOverlap");
      t.AddAttribute(_att);
      _ModelAttributes.adhesiveOverlap = _att;
        // Loaded is set only after all four attributes are added, so ModelType never reports a
        // partly filled type as Loaded.
        t.LoadState = LoadState.Loaded;
    }

    /// <summary>
    /// Without a function the getter returns the stored field. With one, it parks
    /// _circularEvaluationSentinel in the function slot while fn runs, so a read of Roughness from
    /// inside fn calls the sentinel instead of fn again. A caught CircularEvaluationException is
    /// rethrown tagged with this property's model element, keeping the caught exception as inner
    /// only when its Value is non-null. The finally block restores fn, so later reads run it again
    /// and re-cache the result.
    /// </summary>
    public double Roughness {
      get {
        if(_roughnessFn == null)
          return _roughness;
        var fn = _roughnessFn;
        _roughnessFn = _circularEvaluationSentinel<double>;
        try {
          return (_roughness = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_roughnessModel, inner);
        }
        finally { 
          _roughnessFn = fn;
        }
      }
      // Assigning a value drops any function, so the property becomes a plain stored value. The
      // assignment then raises the update event with this property's attribute descriptor.
      set { _roughnessFn = null; _roughness = value;  this._triggerUpdateEvent(_ModelAttributes?.roughness); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _roughnessModel => _ModelValue?.LocateElement("roughness");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _roughnessIsDefault => _roughnessModel == null || _roughnessModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _roughnessIsUndefined => _roughnessFn == _undefinedFn_roughness;

    /// <summary>
    /// Same evaluate-with-sentinel scheme as Roughness, for the surface viscosity.
    /// </summary>
    public double Viscosity {
      get {
        if(_viscosityFn == null)
          return _viscosity;
        var fn = _viscosityFn;
        _viscosityFn = _circularEvaluationSentinel<double>;
        try {
          return (_viscosity = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_viscosityModel, inner);
        }
        finally { 
          _viscosityFn = fn;
        }
      }
      set { _viscosityFn = null; _viscosity = value;  this._triggerUpdateEvent(_ModelAttributes?.viscosity); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _viscosityModel => _ModelValue?.LocateElement("viscosity");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _viscosityIsDefault => _viscosityModel == null || _viscosityModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _viscosityIsUndefined => _viscosityFn == _undefinedFn_viscosity;

    /// <summary>
    /// Same evaluate-with-sentinel scheme as Roughness, for the adhesive force, which defaults to
    /// 0.
    /// </summary>
    public double AdhesiveForce {
      get {
        if(_adhesiveForceFn == null)
          return _adhesiveForce;
        var fn = _adhesiveForceFn;
        _adhesiveForceFn = _circularEvaluationSentinel<double>;
        try {
          return (_adhesiveForce = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_adhesiveForceModel, inner);
        }
        finally { 
          _adhesiveForceFn = fn;
        }
      }
      set { _adhesiveForceFn = null; _adhesiveForce = value;  this._triggerUpdateEvent(_ModelAttributes?.adhesiveForce); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _adhesiveForceModel => _ModelValue?.LocateElement("adhesiveForce");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _adhesiveForceIsDefault => _adhesiveForceModel == null || _adhesiveForceModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _adhesiveForceIsUndefined => _adhesiveForceFn == _undefinedFn_adhesiveForce;

    /// <summary>
    /// Same evaluate-with-sentinel scheme as Roughness, for the adhesive overlap, which also
    /// defaults to 0.
    /// </summary>
    public double AdhesiveOverlap {
      get {
        if(_adhesiveOverlapFn == null)
          return _adhesiveOverlap;
        var fn = _adhesiveOverlapFn;
        _adhesiveOverlapFn = _circularEvaluationSentinel<double>;
        try {
          return (_adhesiveOverlap = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_adhesiveOverlapModel, inner);
        }
        finally { 
          _adhesiveOverlapFn = fn;
        }
      }
      set { _adhesiveOverlapFn = null; _adhesiveOverlap = value;  this._triggerUpdateEvent(_ModelAttributes?.adhesiveOverlap); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _adhesiveOverlapModel => _ModelValue?.LocateElement("adhesiveOverlap");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _adhesiveOverlapIsDefault => _adhesiveOverlapModel == null || _adhesiveOverlapModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _adhesiveOverlapIsUndefined => _adhesiveOverlapFn == _undefinedFn_adhesiveOverlap;

    /// <summary>
    /// First construction stage. It allocates without the normal constructor, binds the instance to
    /// the type's DefaultValue, and sets the field defaults. _initialize has not run yet, so
    /// callers that need a complete object must call it next.
    /// </summary>
    new public static Material.SurfaceMaterial _preConstructor()  {
      // Reading ModelType here registers and initializes the type if this is the first use.
      var _this = new Material.SurfaceMaterial(Object.OnlyAllocate) { _ModelValue = (EntityValue) Material.SurfaceMaterial.ModelType.DefaultValue };
      _this._preInitialize();
      return _this;
    }

    /// <summary>
    /// Full construction in the required order: defaults, then _initialize, then _TriggerOnInit.
    /// Swapping _initialize and _TriggerOnInit would run OnInit before derived values exist.
    /// </summary>
    new public static Material.SurfaceMaterial _constructor()  {
      var _this = _preConstructor();
      _this._initialize();
      _this._TriggerOnInit();
      return _this;
    }

    new public void _defaultAllocator() {
      base._defaultAllocator();
    }

    /// <summary>
    /// Base defaults run first, then every property gets its plain default with no function.
    /// Nothing in SurfaceMaterial is derived from other properties.
    /// </summary>
    new public void _preInitialize() { base._preInitialize();
      _roughness = 0.5;
      _roughnessFn = null;
      _viscosity = 1E-08d;
      _viscosityFn = null;
      _adhesiveForce = 0d;
      _adhesiveForceFn = null;
      _adhesiveOverlap = 0d;
      _adhesiveOverlapFn = null;
    }

    /// <summary>
    /// Only the base step is needed here, because no SurfaceMaterial property starts as an
    /// undefined marker.
    /// </summary>
    new public void _initialize() { base._initialize();
    }

    /// <summary>
    /// Marker function. Reading a property whose slot holds it throws with the message
    /// "Physics.Material.SurfaceMaterial.roughness is undefined". Its identity is also what the
    /// IsUndefined checks compare against.
    /// </summary>
    static public double _undefinedFn_roughness() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.{nameof(SurfaceMaterial)}.roughness is undefined");
    }

    static public double _undefinedFn_viscosity() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.{nameof(SurfaceMaterial)}.viscosity is undefined");
    }

    static public double _undefinedFn_adhesiveForce() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.{nameof(SurfaceMaterial)}.adhesiveForce is undefined");
    }

    static public double _undefinedFn_adhesiveOverlap() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.{nameof(SurfaceMaterial)}.adhesiveOverlap is undefined");
    }

    /// <summary>
    /// The _initialized flag makes OnInit run at most once per instance, even when both a parent
    /// and a direct call trigger it. Dynamic children are triggered before this object's own
    /// OnInit.
    /// </summary>
    public override void _TriggerOnInit() {
      if(_initialized) return;
      _initialized = true;
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }


        /// <summary>
        /// Model path used when registering this type. It is a static initializer, so it is set
        /// before registerModel reads it.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Material.SurfaceMaterial"), null);
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

    /// <summary>
    /// Registration guard for this nested type, separate from Material's own guard.
    /// </summary>
    new private static bool _isRegistered = false;
    /// <summary>
    /// The flag is set before RegisterCompiledType is called, so a nested call that reaches
    /// registerModel again returns at once instead of registering twice. _initModel is passed along
    /// so the module can fill the type itself.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Material", "SurfaceMaterial", typeof(SurfaceMaterial), ModelPath, _initModel, isDefault: false); }

    /// <summary>
    /// Holds the attribute descriptors created in _initModel. Each field stays null until
    /// _initModel has run.
    /// </summary>
    new public class ModelAttributes {
        public Brick.Attribute roughness;
        public Brick.Attribute viscosity;
        public Brick.Attribute adhesiveForce;
        public Brick.Attribute adhesiveOverlap;
    } // ModelAttributes
  } // SurfaceMaterial

public partial class BulkMaterial : Object, Material.IBulkMaterial {
    /// <summary>
    /// Registered type for BulkMaterial, set by registerModel and finished by _initModel.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;

    /// <summary>
    /// Stored density, defaulting to 1000 in both _preInitialize and the density attribute.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _density;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _densityFn;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _viscosity;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _viscosityFn;

    /// <summary>
    /// Stored damping. While _dampingFn holds the function installed by _initialize, this field
    /// only caches the last computed value.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _damping;

    /// <summary>
    /// After _preInitialize this holds the undefined marker. _initialize replaces it with
    /// YoungsModulus / 20 unless another function was assigned first.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _dampingFn;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _youngsModulus;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _youngsModulusFn;

      /// <summary>
      /// Allocation-only constructor used by _preConstructor, which then sets the model value and
      /// field defaults itself.
      /// </summary>
      public BulkMaterial(Object._OnlyAllocate a) : base(a) {}

  public BulkMaterial() {}

  /// <summary>
  /// Indexer that forwards reads and writes by attribute name to the base indexer unchanged.
  /// </summary>
  public new object this[
        string name
      ] { 
      get {
        return base[name];
      }
      set { 
        base[name] = value;
      }
    }

    /// <summary>
    /// Routes the instance type query through the static ModelType, which registers and initializes
    /// on demand.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType {
      get { return ModelType; }
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath {
      get { return ModelPath; }
    }
    /// <summary>
    /// Builds an instance through the registered type. The 'as' cast gives null if CreateInstance
    /// returns a different type.
    /// </summary>
    public static Material.BulkMaterial Create () {
      return ModelType.CreateInstance() as Material.BulkMaterial;
    }

    /// <summary>
    /// Same lazy scheme as SurfaceMaterial.ModelType: register, then run _initModel only while the
    /// type is Uninitialized.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Brick.Type ModelType {
      get {
        registerModel();
        if(_modelType.LoadState == LoadState.Uninitialized) {
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    /// <summary>
    /// Fills in the registered type with reflected construction methods and four Real attributes.
    /// Unlike the others, damping is an expression over youngsModulus rather than a constant.
    /// </summary>
    private static void _initModel(EntityType t) {
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "";
      t.CompiledConstructor = typeof(Material.BulkMaterial)
        .GetMethod("_constructor",
                   System.Reflection.BindingFlags.Public
                   | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(Material.BulkMaterial)
        .GetMethod("_preConstructor",
                   System.Reflection.BindingFlags.Public
                   | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(Material.BulkMaterial)
        .GetMethod("_preInitialize",
                   System.Reflection.BindingFlags.Public
                   | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(Material.BulkMaterial)
        .GetMethod("_initialize",
                   System.Reflection.BindingFlags.Public
                   | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

      Attribute _att;

      // The default of 1000 must stay equal to the value set in _preInitialize.
      _att = new Attribute() {
        Name = Brick.Name.Unsafe("density"),
        Type = _Real.ModelType,
        Value = _Real.ModelType.CreateValue() };
      _att.Value.Val = 1000d;
      _att.Value.Name = Brick.Name.Unsafe("density");
      t.AddAttribute(_att);
      _ModelAttributes.density = _att;

      _att = new Attribute() {
        Name = Brick.Name.Unsafe("viscosity"),
        Type = _Real.ModelType,
        Value = _Real.ModelType.CreateValue() };
      _att.Value.Val = 0.5d;
      _att.Value.Name = Brick.Name.Unsafe("viscosity");
      t.AddAttribute(_att);
      _ModelAttributes.viscosity = _att;

      // Damping's model default is parsed from an expression in the context of this type,
      // mirroring the lambda that _initialize installs: with the default modulus of 1000000000 it
      // evaluates to 50000000.
      _att = new Attribute() {
        Name = Brick.Name.Unsafe("damping"),
        Type = _Real.ModelType,
        Value = ExpressionValue.Parse(_Real.ModelType, "this.youngsModulus / 20.0", t ) };
      // The declaration text is kept on the value alongside the parsed expression, and the
      // expression is bound to its own value.
      _att.Value.Declaration = "this.youngsModulus / 20.0";
      ((ExpressionValue)_att.Value).Binding = _att.Value;
      _att.Value.Name = Brick.Name.Unsafe("damping");
      t.AddAttribute(_att);
      _ModelAttributes.damping = _att;

      _att = new Attribute() {
        Name = Brick.Name.Unsafe("youngsModulus"),
        Type = _Real.ModelType,
        Value = _Real.ModelType.CreateValue() };
      _att.Value.Val = 1000000000.0d;
      _att.Value.Name = Brick.Name.Unsafe("youngsModulus");
      t.AddAttribute(_att);
      _ModelAttributes.youngsModulus = _att;
      // Resolution of the damping expression runs only after all four attributes are added, so
      // youngsModulus, which the expression refers to, is already on the type.
      _ModelAttributes.damping.Value.InitResolve();
        // Loaded is set last, after the expression has been resolved.
        t.LoadState = LoadState.Loaded;
    }

    /// <summary>
    /// Same evaluate-with-sentinel scheme as Roughness, for density.
    /// </summary>
    public double Density {
      get {
        if(_densityFn == null)
          return _density;
        var fn = _densityFn;
        _densityFn = _circularEvaluationSentinel<double>;
        try {
          return (_density = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_densityModel, inner);
        }
        finally { 
          _densityFn = fn;
        }
      }
      set { _densityFn = null; _density = value;  this._triggerUpdateEvent(_ModelAttributes?.density); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _densityModel => _ModelValue?.LocateElement("density");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _densityIsDefault => _densityModel == null || _densityModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _densityIsUndefined => _densityFn == _undefinedFn_density;

    /// <summary>
    /// Same evaluate-with-sentinel scheme, for bulk viscosity. The default here is 0.5, unlike the
    /// surface viscosity.
    /// </summary>
    public double Viscosity {
      get {
        if(_viscosityFn == null)
          return _viscosity;
        var fn = _viscosityFn;
        _viscosityFn = _circularEvaluationSentinel<double>;
        try {
          return (_viscosity = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_viscosityModel, inner);
        }
        finally { 
          _viscosityFn = fn;
        }
      }
      set { _viscosityFn = null; _viscosity = value;  this._triggerUpdateEvent(_ModelAttributes?.viscosity); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _viscosityModel => _ModelValue?.LocateElement("viscosity");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _viscosityIsDefault => _viscosityModel == null || _viscosityModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _viscosityIsUndefined => _viscosityFn == _undefinedFn_viscosity;

    /// <summary>
    /// Evaluates the damping function on every read. With the installed lambda it returns
    /// YoungsModulus / 20: after setting YoungsModulus to 2000000, the next read gives 100000. If
    /// YoungsModulus is itself given a function that reads Damping, the nested Damping read hits
    /// the sentinel, and the resulting CircularEvaluationException is rethrown tagged with this
    /// property's model element.
    /// </summary>
    public double Damping {
      get {
        if(_dampingFn == null)
          return _damping;
        var fn = _dampingFn;
        _dampingFn = _circularEvaluationSentinel<double>;
        try {
          return (_damping = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_dampingModel, inner);
        }
        finally { 
          _dampingFn = fn;
        }
      }
      // Assigning Damping clears the derived function, so later YoungsModulus changes no longer
      // affect it.
      set { _dampingFn = null; _damping = value;  this._triggerUpdateEvent(_ModelAttributes?.damping); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _dampingModel => _ModelValue?.LocateElement("damping");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _dampingIsDefault => _dampingModel == null || _dampingModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _dampingIsUndefined => _dampingFn == _undefinedFn_damping;

    /// <summary>
    /// Same evaluate-with-sentinel scheme, for the modulus that Damping is derived from.
    /// </summary>
    public double YoungsModulus {
      get {
        if(_youngsModulusFn == null)
          return _youngsModulus;
        var fn = _youngsModulusFn;
        _youngsModulusFn = _circularEvaluationSentinel<double>;
        try {
          return (_youngsModulus = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_youngsModulusModel, inner);
        }
        finally { 
          _youngsModulusFn = fn;
        }
      }
      // Clears any modulus function and stores the value. A Damping still on its derived function
      // picks up the new modulus on its next read.
      set { _youngsModulusFn = null; _youngsModulus = value;  this._triggerUpdateEvent(_ModelAttributes?.youngsModulus); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _youngsModulusModel => _ModelValue?.LocateElement("youngsModulus");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _youngsModulusIsDefault => _youngsModulusModel == null || _youngsModulusModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _youngsModulusIsUndefined => _youngsModulusFn == _undefinedFn_youngsModulus;

    /// <summary>
    /// First construction stage: allocate, bind to the type's DefaultValue, set defaults. Damping
    /// stays undefined until _initialize runs, so reading it before then throws.
    /// </summary>
    new public static Material.BulkMaterial _preConstructor()  {
      var _this = new Material.BulkMaterial(Object.OnlyAllocate) { _ModelValue = (EntityValue) Material.BulkMaterial.ModelType.DefaultValue };
      _this._preInitialize();
      return _this;
    }

    /// <summary>
    /// Full construction in the required order: defaults, then _initialize, which installs the
    /// damping formula, then _TriggerOnInit.
    /// </summary>
    new public static Material.BulkMaterial _constructor()  {
      var _this = _preConstructor();
      _this._initialize();
      _this._TriggerOnInit();
      return _this;
    }

    new public void _defaultAllocator() {
      base._defaultAllocator();
    }

    /// <summary>
    /// Damping gets the undefined marker instead of a number. _initialize uses the marker to tell a
    /// slot that nobody overrode apart from one that a caller filled in between the two stages.
    /// </summary>
    new public void _preInitialize() { base._preInitialize();
      _density = 1000d;
      _densityFn = null;
      _viscosity = 0.5d;
      _viscosityFn = null;
      _dampingFn = _undefinedFn_damping;
      _youngsModulus = 1000000000.0d;
      _youngsModulusFn = null;
    }

    /// <summary>
    /// Installs the derived formula only if the marker is still there, so a damping function
    /// assigned after _preConstructor survives. This happens before base._initialize.
    /// </summary>
    new public void _initialize() { 
      if(_dampingFn == _undefinedFn_damping) {
        // The lambda reads YoungsModulus through its getter, so a modulus function also takes
        // part, and each Damping read reflects the current modulus.
        _dampingFn = () => YoungsModulus / 20.0d; }
      base._initialize();
    }

    static public double _undefinedFn_density() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.{nameof(BulkMaterial)}.density is undefined");
    }

    static public double _undefinedFn_viscosity() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.{nameof(BulkMaterial)}.viscosity is undefined");
    }

    /// <summary>
    /// Thrown when Damping is read before _initialize has replaced the marker. The message is
    /// "Physics.Material.BulkMaterial.damping is undefined".
    /// </summary>
    static public double _undefinedFn_damping() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.{nameof(BulkMaterial)}.damping is undefined");
    }

    static public double _undefinedFn_youngsModulus() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.{nameof(BulkMaterial)}.youngsModulus is undefined");
    }

    /// <summary>
    /// The _initialized flag makes OnInit run at most once per instance. Dynamic children are
    /// triggered first.
    /// </summary>
    public override void _TriggerOnInit() {
      if(_initialized) return;
      _initialized = true;
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }


        /// <summary>
        /// Model path used when registering BulkMaterial. It is a static initializer, so it is set
        /// before registerModel reads it.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Material.BulkMaterial"), null);
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

    new private static bool _isRegistered = false;
    /// <summary>
    /// Sets the guard before registering, so a re-entrant call returns immediately. _initModel is
    /// passed along for the module to invoke.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Material", "BulkMaterial", typeof(BulkMaterial), ModelPath, _initModel, isDefault: false); }

    /// <summary>
    /// Descriptors for BulkMaterial's attributes. They stay null until _initModel runs, and setters
    /// pass those nulls to the update event until then.
    /// </summary>
    new public class ModelAttributes {
        public Brick.Attribute density;
        public Brick.Attribute viscosity;
        public Brick.Attribute damping;
        public Brick.Attribute youngsModulus;
    } // ModelAttributes
  } // BulkMaterial

/// <summary>
/// Descriptors for Material's own attributes. _initModel fills them, and the property setters pass
/// them to _triggerUpdateEvent.
/// </summary>
public class ModelAttributes {
    public Brick.Attribute name;
    public Brick.Attribute surface;
    public Brick.Attribute bulk;
    public Brick.Attribute locallyDefined;
    public Brick.Attribute externalReference;
} // ModelAttributes

      /// <summary>
      /// Allocation-only constructor used by _preConstructor, which then sets the model value and
      /// defaults itself.
      /// </summary>
      public Material(Object._OnlyAllocate a) : base(a) {}

  public Material() {}

  /// <summary>
  /// Indexer that forwards reads and writes by attribute name to the base indexer unchanged.
  /// </summary>
  public new object this[
        string name
      ] { 
      get {
        return base[name];
      }
      set { 
        base[name] = value;
      }
    }

    /// <summary>
    /// Routes the instance type query through the static ModelType, which registers and initializes
    /// on demand.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Brick.Type _ModelType {
      get { return ModelType; }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath {
      get { return ModelPath; }
    }
    /// <summary>
    /// Builds a Material through the registered type. The 'as' cast gives null if CreateInstance
    /// returns a different type.
    /// </summary>
    public static Physics.Material Create () {
      return ModelType.CreateInstance() as Physics.Material;
    }

    /// <summary>
    /// Same lazy scheme as the nested types: register, then initialize only while Uninitialized.
    /// The Loading state set in _initModel blocks re-entry.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static Brick.Type ModelType {
      get {
        registerModel();
        if(_modelType.LoadState == LoadState.Uninitialized) {
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    /// <summary>
    /// Fills in the Material type. Its surface and bulk attributes take their type, value and
    /// initializer from the nested types, so initializing Material also registers and initializes
    /// SurfaceMaterial and BulkMaterial through their ModelType getters.
    /// </summary>
    private static void _initModel(EntityType t) {
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "";
      t.CompiledConstructor = typeof(Physics.Material)
        .GetMethod("_constructor",
                   System.Reflection.BindingFlags.Public
                   | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(Physics.Material)
        .GetMethod("_preConstructor",
                   System.Reflection.BindingFlags.Public
                   | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(Physics.Material)
        .GetMethod("_preInitialize",
                   System.Reflection.BindingFlags.Public
                   | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(Physics.Material)
        .GetMethod("_initialize",
                   System.Reflection.BindingFlags.Public
                   | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

      Attribute _att;

      _att = new Attribute() {
        Name = Brick.Name.Unsafe("name"),
        Type = _String.ModelType,
        Value = _String.ModelType.CreateValue() };
      // Empty-string default, matching the _name value set in _preInitialize.
      _att.Value.Val = "";
      _att.Value.Name = Brick.Name.Unsafe("name");
      t.AddAttribute(_att);
      _ModelAttributes.name = _att;

      // Reading SurfaceMaterial.ModelType here is the first access in most runs, and it triggers
      // that type's registration and full _initModel. The later reads on the following lines
      // return the already-loaded type.
      _att = new Attribute() {
        Name = Brick.Name.Unsafe("surface"),
        Type = Material.SurfaceMaterial.ModelType };
      _att.Value = Material.SurfaceMaterial.ModelType.CreateValue();
      _att.Value.Name = Brick.Name.Unsafe("surface");
      // The attribute's value originates from SurfaceMaterial's default value, and its compiled
      // initializer is SurfaceMaterial._constructor, so a surface built from the model is fully
      // constructed, OnInit included.
      _att.Value.Origin = Material.SurfaceMaterial.ModelType.DefaultValue;
      _att.Value.LinqCompiledInitializer = Material.SurfaceMaterial._constructor;
      t.AddAttribute(_att);
      _ModelAttributes.surface = _att;

      // Same wiring as surface, using BulkMaterial's type, default value and constructor.
      _att = new Attribute() {
        Name = Brick.Name.Unsafe("bulk"),
        Type = Material.BulkMaterial.ModelType };
      _att.Value = Material.BulkMaterial.ModelType.CreateValue();
      _att.Value.Name = Brick.Name.Unsafe("bulk");
      _att.Value.Origin = Material.BulkMaterial.ModelType.DefaultValue;
      _att.Value.LinqCompiledInitializer = Material.BulkMaterial._constructor;
      t.AddAttribute(_att);
      _ModelAttributes.bulk = _att;

      _att = new Attribute() {
        Name = Brick.Name.Unsafe("locallyDefined"),
        Type = _Bool.ModelType,
        Value = _Bool.ModelType.CreateValue() };
      // True default, matching _locallyDefined in _preInitialize.
      _att.Value.Val = true;
      _att.Value.Name = Brick.Name.Unsafe("locallyDefined");
      t.AddAttribute(_att);
      _ModelAttributes.locallyDefined = _att;

      // Unlike name, this string attribute defaults to a typed Null value, matching the null that
      // _preInitialize stores in _externalReference.
      _att = new Attribute() {
        Name = Brick.Name.Unsafe("externalReference"),
        Type = _String.ModelType,
        Value = new Null( _String.ModelType) };
      _att.Value.Name = Brick.Name.Unsafe("externalReference");
      t.AddAttribute(_att);
      _ModelAttributes.externalReference = _att;
        // Loaded is set only after all five attributes, and through them the nested types, are in
        // place.
        t.LoadState = LoadState.Loaded;
    }

    /// <summary>
    /// Same evaluate-with-sentinel scheme as Roughness. With no function the stored name, "" by
    /// default, is returned.
    /// </summary>
    public string Name {
      get {
        if(_nameFn == null)
          return _name;
        var fn = _nameFn;
        _nameFn = _circularEvaluationSentinel<string>;
        try {
          return (_name = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_nameModel, inner);
        }
        finally { 
          _nameFn = fn;
        }
      }
      set { _nameFn = null; _name = value;  this._triggerUpdateEvent(_ModelAttributes?.name); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _nameModel => _ModelValue?.LocateElement("name");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _nameIsDefault => _nameModel == null || _nameModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _nameIsUndefined => _nameFn == _undefinedFn_name;

    /// <summary>
    /// Same evaluate-with-sentinel scheme. Between _preConstructor and _initialize the slot holds
    /// _undefinedFn_surface, so reading Surface there throws. After _initialize the slot is
    /// normally null and the stored sub-object is returned.
    /// </summary>
    public Material.SurfaceMaterial Surface {
      get {
        if(_surfaceFn == null)
          return _surface;
        var fn = _surfaceFn;
        _surfaceFn = _circularEvaluationSentinel<Material.SurfaceMaterial>;
        try {
          return (_surface = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_surfaceModel, inner);
        }
        finally { 
          _surfaceFn = fn;
        }
      }
      // Assigning a SurfaceMaterial clears any function and raises the update event for the
      // surface attribute. A null assignment is stored as is.
      set { _surfaceFn = null; _surface = value;  this._triggerUpdateEvent(_ModelAttributes?.surface); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _surfaceModel => _ModelValue?.LocateElement("surface");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _surfaceIsDefault => _surfaceModel == null || _surfaceModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _surfaceIsUndefined => _surfaceFn == _undefinedFn_surface;

    /// <summary>
    /// Same scheme as Surface, for the bulk sub-object.
    /// </summary>
    public Material.BulkMaterial Bulk {
      get {
        if(_bulkFn == null)
          return _bulk;
        var fn = _bulkFn;
        _bulkFn = _circularEvaluationSentinel<Material.BulkMaterial>;
        try {
          return (_bulk = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_bulkModel, inner);
        }
        finally { 
          _bulkFn = fn;
        }
      }
      set { _bulkFn = null; _bulk = value;  this._triggerUpdateEvent(_ModelAttributes?.bulk); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _bulkModel => _ModelValue?.LocateElement("bulk");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _bulkIsDefault => _bulkModel == null || _bulkModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _bulkIsUndefined => _bulkFn == _undefinedFn_bulk;

    /// <summary>
    /// Same evaluate-with-sentinel scheme, for the locallyDefined flag.
    /// </summary>
    public bool LocallyDefined {
      get {
        if(_locallyDefinedFn == null)
          return _locallyDefined;
        var fn = _locallyDefinedFn;
        _locallyDefinedFn = _circularEvaluationSentinel<bool>;
        try {
          return (_locallyDefined = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_locallyDefinedModel, inner);
        }
        finally { 
          _locallyDefinedFn = fn;
        }
      }
      set { _locallyDefinedFn = null; _locallyDefined = value;  this._triggerUpdateEvent(_ModelAttributes?.locallyDefined); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _locallyDefinedModel => _ModelValue?.LocateElement("locallyDefined");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _locallyDefinedIsDefault => _locallyDefinedModel == null || _locallyDefinedModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _locallyDefinedIsUndefined => _locallyDefinedFn == _undefinedFn_locallyDefined;

    /// <summary>
    /// Same evaluate-with-sentinel scheme. Without a function it returns the stored string, null by
    /// default.
    /// </summary>
    public string ExternalReference {
      get {
        if(_externalReferenceFn == null)
          return _externalReference;
        var fn = _externalReferenceFn;
        _externalReferenceFn = _circularEvaluationSentinel<string>;
        try {
          return (_externalReference = fn()); }
        catch(CircularEvaluationException e) {
          var inner = e.Value == null ? null : e;
          throw new CircularEvaluationException(_externalReferenceModel, inner);
        }
        finally { 
          _externalReferenceFn = fn;
        }
      }
      set { _externalReferenceFn = null; _externalReference = value;  this._triggerUpdateEvent(_ModelAttributes?.externalReference); }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _externalReferenceModel => _ModelValue?.LocateElement("externalReference");
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _externalReferenceIsDefault => _externalReferenceModel == null || _externalReferenceModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _externalReferenceIsUndefined => _externalReferenceFn == _undefinedFn_externalReference;

    /// <summary>
    /// First construction stage for Material. Surface and bulk are left as undefined markers here,
    /// so the object is not usable until _initialize runs.
    /// </summary>
    new public static Physics.Material _preConstructor()  {
      var _this = new Physics.Material(Object.OnlyAllocate) { _ModelValue = (EntityValue) Physics.Material.ModelType.DefaultValue };
      _this._preInitialize();
      return _this;
    }

    /// <summary>
    /// Full construction: defaults, then _initialize, which creates the sub-objects, then
    /// _TriggerOnInit, which also runs the sub-objects' init hooks.
    /// </summary>
    new public static Physics.Material _constructor()  {
      var _this = _preConstructor();
      _this._initialize();
      _this._TriggerOnInit();
      return _this;
    }

    new public void _defaultAllocator() {
      base._defaultAllocator();
    }

    /// <summary>
    /// Plain defaults go to the scalar properties, while surface and bulk get marker functions.
    /// _initialize checks those markers to decide whether to build a default sub-object.
    /// </summary>
    new public void _preInitialize() { base._preInitialize();
      _name = "";
      _nameFn = null;
      _surfaceFn = _undefinedFn_surface;
      _bulkFn = _undefinedFn_bulk;
      _locallyDefined = true;
      _locallyDefinedFn = null;
      _externalReference = null;
      _externalReferenceFn = null;
    }

    /// <summary>
    /// A marker still in place means no caller supplied a surface function, so the slot is cleared
    /// and a new SurfaceMaterial is stored. A function assigned between _preConstructor and
    /// _initialize is kept, and it runs on each Surface read.
    /// </summary>
    new public void _initialize() { 
      if(_surfaceFn == _undefinedFn_surface) {
        _surfaceFn = null;
        // Passing null makes _default_surface always build a new instance here.
        _surface = _default_surface(this, null);
      }
      // Same decision for bulk. A default BulkMaterial built through _default_bulk gets its
      // damping formula from that type's _initialize.
      if(_bulkFn == _undefinedFn_bulk) {
        _bulkFn = null;
        _bulk = _default_bulk(this, null);
      }
      base._initialize();
    }

    /// <summary>
    /// Thrown only if _nameFn is set to this marker. The message is "Physics.Material.name is
    /// undefined".
    /// </summary>
    static public string _undefinedFn_name() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.name is undefined");
    }

    /// <summary>
    /// Marker that _preInitialize installs for surface. Reading Surface while it is in place throws
    /// "Physics.Material.surface is undefined".
    /// </summary>
    static public Material.SurfaceMaterial _undefinedFn_surface() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.surface is undefined");
    }

    /// <summary>
    /// Marker that _preInitialize installs for bulk. Reading Bulk while it is in place throws
    /// "Physics.Material.bulk is undefined".
    /// </summary>
    static public Material.BulkMaterial _undefinedFn_bulk() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.bulk is undefined");
    }

    static public bool _undefinedFn_locallyDefined() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.locallyDefined is undefined");
    }

    static public string _undefinedFn_externalReference() {
      throw new Exception($@"{nameof(Physics)}.{nameof(Material)}.externalReference is undefined");
    }

    /// <summary>
    /// Returns the given surface unchanged when non-null. Otherwise it builds one with
    /// _preConstructor and _initialize but leaves its OnInit for Material._TriggerOnInit to run.
    /// </summary>
    static public Material.SurfaceMaterial _default_surface(Material _this, Material.SurfaceMaterial _val) {
      if(_val == null) {
        _val = Material.SurfaceMaterial._preConstructor(); 
        _val._initialize();
      }
      return _val;
    }

    /// <summary>
    /// Returns the given bulk unchanged when non-null. Otherwise it builds one through the two
    /// construction stages, which installs its damping formula, and leaves OnInit for later.
    /// </summary>
    static public Material.BulkMaterial _default_bulk(Material _this, Material.BulkMaterial _val) {
      if(_val == null) {
        _val = Material.BulkMaterial._preConstructor(); 
        _val._initialize();
      }
      return _val;
    }


    /// <summary>
    /// Runs once per Material. The sub-objects' hooks run before this object's dynamic children and
    /// its own OnInit, so OnInit sees initialized surface and bulk objects. The stored fields are
    /// read directly, so no surface or bulk function is evaluated here, and the null-conditionals
    /// skip a missing sub-object.
    /// </summary>
    public override void _TriggerOnInit() {
      if(_initialized) return;
      _initialized = true;
      _surface?._TriggerOnInit();
      _bulk?._TriggerOnInit();
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }


        /// <summary>
        /// Model path used when registering Material. It is a static initializer, so it is set
        /// before registerModel reads it.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Material"), null);
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

    /// <summary>
    /// Registration guard for Material, separate from the guards of the nested types.
    /// </summary>
    new private static bool _isRegistered = false;
    /// <summary>
    /// Sets the guard before registering, so a re-entrant call returns at once. Unlike the nested
    /// types, this call does not pass isDefault.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Material", "Material", typeof(Material), ModelPath, _initModel); }

    /// <summary>
    /// Contract for the four surface parameters, implemented by SurfaceMaterial through its
    /// evaluate-with-sentinel properties.
    /// </summary>
    public interface ISurfaceMaterial : IObject {
      public double Roughness { get; set;}
      public double Viscosity { get; set;}
      public double AdhesiveForce { get; set;}
      public double AdhesiveOverlap { get; set;}
    } // ISurfaceMaterial

    /// <summary>
    /// Contract for the four bulk parameters. In BulkMaterial, Damping defaults to a value derived
    /// from YoungsModulus.
    /// </summary>
    public interface IBulkMaterial : IObject {
      public double Density { get; set;}
      public double Viscosity { get; set;}
      public double Damping { get; set;}
      public double YoungsModulus { get; set;}
    } // IBulkMaterial
  } // Material
}
