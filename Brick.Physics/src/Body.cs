/*
 * Defines a physics body as a scene node that holds five model attributes (name, motion control,
 * mass properties, kinematics, external reference) plus a list of Charge objects, and can write
 * itself out as YAML. The model type is registered lazily: the first read of ModelType registers
 * the compiled type and runs _initModel, which declares each attribute with its default and binds
 * the static and instance setup methods by reflection. Each attribute keeps either a stored value
 * or a function, and the getter evaluates the function with a sentinel swapped in. Construction
 * runs in a fixed order: _preConstructor allocates and sets field defaults, _initialize fills in
 * default kinematics, and _TriggerOnInit runs once and ends in OnInit, which passes each Charge
 * child through Add.
 */
using MathF = System.MathF;
using TreeModel = Brick.Model;
using Brick;
using Brick.Math;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using scg = System.Collections.Generic;
namespace Brick.Physics {
  public partial class Body : Brick.Scene.Node, IBody {
    /// <summary>
    /// Returns the backing list itself, so a charge added straight to it skips the naming rules
    /// that Add applies.
    /// </summary>
    public List<Charge> Charges {
      get {
        return _charges;
      }
    }
    
    /// <summary>
    /// Changes the charge's Name before storing it. An empty or null name becomes the name taken
    /// from its model path plus the current count, so with two charges already held the suffix is
    /// 2. The name is then snake-cased, and if this body already has a charge with that name, an
    /// underscore and the count are appended once.
    /// </summary>
    public void Add(Charge charge) {
      // Assign name to charge
      if (charge.Name == null || charge.Name == "") {
        charge.Name = WriteYmlUtils.ExtractModelName(charge._ModelPath.Str) + _charges.Count.ToString();
      }
      // Snake-casing comes before the lookup, so the duplicate check compares names in their final
      // form.
      charge.Name = WriteYmlUtils.SnakeCaseify(charge.Name);
      if (WriteYmlUtils.HasChargeWithName(this, charge.Name)) {
        charge.Name = charge.Name + "_" + _charges.Count.ToString();
      }
      _charges.Add(charge);
    }

    // Must call parent->InitializeKinematics() afterward to update kinematics.State
    public void SetInitialKinematicsState(Vec3 linearVelocity, Vec3 angularVelocity) {
      // Goes through the Kinematics getter, so a pending kinematics function is evaluated before
      // the initial state is set.
      Kinematics.SetInitialState(linearVelocity, angularVelocity);
    }

    /// <summary>
    /// Gives the text written for motionControl in the YAML; any value other than the three listed
    /// becomes "Undefined".
    /// </summary>
    static private string GetMotionControlString(MotionControl mc) {
      if (mc == MotionControl.Dynamics) {
        return "Dynamics";
      } else if (mc == MotionControl.Static) {
        return "Static";
      } else if (mc == MotionControl.Kinematics) {
        return "Kinematics";
      } else {
        return "Undefined";
      }
    }

    /// <summary>
    /// Writes the snake-cased body name as a key, then one level deeper the extended model path,
    /// the motion control, the mass properties and each charge in list order.
    /// </summary>
    public virtual void WriteYml(string folderPath, TextWriter writer, Indentation indent) {
      var bodyName = WriteYmlUtils.SnakeCaseify(Name);
      writer.WriteLine($"{indent}{bodyName}:");
      indent += 1;

      writer.WriteLine($"{indent}.extends: {_ModelPath.Str}");
      writer.WriteLine($"{indent}motionControl: {GetMotionControlString(MotionControl)}");

      // Reads the MassProperties getter. If mass properties were never assigned, _preInitialize
      // left the undefined placeholder in place, so this call throws "Physics.Body.massProperties
      // is undefined".
      MassProperties.WriteYml(writer, indent);
      foreach (var c in Charges) {
        c.WriteYml(writer, indent);
      }

      indent -= 1;
    }

    /// <summary>
    /// Runs after base initialization and sends every Charge among the node's values through Add,
    /// so they get names and join Charges. _TriggerOnInit guards it, so it runs once per instance.
    /// </summary>
    public override void OnInit() {
      base.OnInit();

      foreach (var child in this._Values.OfType<Charge>()) {
        this.Add(child);
      }
    }

    // CONSTRUCTOR
    public Body(Object._OnlyAllocate a) : base(a) {}
    public Body() {}

    /// <summary>
    /// The field initializer runs for both constructors, so the list also exists for instances
    /// allocated with OnlyAllocate.
    /// </summary>
    private scg.List<Charge> _charges = new List<Charge>();
  }
}

namespace Brick.Physics {
  public partial class Body : Brick.Scene.Node, IBody {
    /// <summary>
    /// Set once by registerModel and completed by _initModel on the first read of ModelType.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public string _name;
    /// <summary>
    /// Each attribute has a value field and a function field; while the function field is non-null,
    /// the getter recomputes the value from it.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<string> _nameFn;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public MotionControl _motionControl;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<MotionControl> _motionControlFn;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public MassProperties _massProperties;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<MassProperties> _massPropertiesFn;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public KinematicsData.Kinematics3D _kinematics;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<KinematicsData.Kinematics3D> _kinematicsFn;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public string _externalReference;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<string> _externalReferenceFn;

    /// <summary>
    /// Forwards reads and writes by attribute name to the base node unchanged.
    /// </summary>
    public object this[string name] {
      get {
        return base[name];
      }
      set {
        base[name] = value;
      }
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;

    /// <summary>
    /// Goes through ModelType, so the first call registers and initializes the model; because of
    /// the "as" cast, an instance that is not a Body comes back as null.
    /// </summary>
    public static Body Create() {
      return ModelType.CreateInstance() as Body;
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    static public Type ModelType {
      // Registration runs only once. Initialization runs only while the state is Uninitialized,
      // and _initModel switches it to Loading first, so a nested read during setup does not start
      // a second initialization.
      get {
        registerModel();
        if (_modelType.LoadState == LoadState.Uninitialized) {
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    static private void _initModel(EntityType t) {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;

        // Common
        t.Doc = "";

        // Binding
        t.Origin = (EntityType)Brick.Scene.Node.ModelType;
        // These lookups bind by name to _constructor, _preConstructor, _preInitialize and
        // _initialize below; renaming any of them makes GetMethod return null.
        t.CompiledConstructor = (typeof(Brick.Physics.Body)).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.CompiledPreConstructor = (typeof(Brick.Physics.Body)).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.CompiledPreInitializer = (typeof(Brick.Physics.Body)).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.CompiledInitializer = (typeof(Brick.Physics.Body)).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);

        // Populate defaults
        t.DefaultValue.ValFn = _constructor;
        // The default value is produced by _constructor, so reading it builds a fully initialized
        // Body.
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(
          t.CompiledConstructor
        );

        // Attributes
        {
          var a = new Attribute {
            Name = Brick.Name.Unsafe("name"),
            Type = _String.ModelType,
          };

          _ModelAttributes.name = a;
          a.Value = _String.ModelType.CreateValue();
          // Default name is the empty string, the same value _preInitialize stores.
          a.Value.Val = "";
          a.Value.Name = Brick.Name.Unsafe("name");
          t.AddAttribute(a);
        }

        {
          var a = new Attribute {
            Name = Brick.Name.Unsafe("motionControl"),
            Type = _MotionControl.ModelType,
          };

          _ModelAttributes.motionControl = a;
          a.Value = _MotionControl.ModelType.CreateValue();
          // Default motion control is Dynamics, in line with _preInitialize.
          a.Value.Val = (((EnumType)_MotionControl.ModelType).Get("Dynamics"));
          a.Value.Name = Brick.Name.Unsafe("motionControl");
          t.AddAttribute(a);
        }

        {
          var a = new Attribute {
            Name = Brick.Name.Unsafe("massProperties"),
            Type = MassProperties.ModelType,
          };

          _ModelAttributes.massProperties = a;
          // No default value is attached here, which matches the undefined placeholder
          // _preInitialize installs for mass properties.
          t.AddAttribute(a);
        }

        {
          var a = new Attribute {
            Name = Brick.Name.Unsafe("kinematics"),
            Type = KinematicsData.Kinematics3D.ModelType,
          };

          _ModelAttributes.kinematics = a;
          a.Value = KinematicsData.Kinematics3D.ModelType.CreateValue();
          a.Value.Name = Brick.Name.Unsafe("kinematics");
          a.Value.Origin = KinematicsData.Kinematics3D.ModelType.DefaultValue;
          // The default kinematics value is built by the Kinematics3D constructor.
          a.Value.LinqCompiledInitializer = KinematicsData.Kinematics3D._constructor;
          t.AddAttribute(a);
        }

        {
          var a = new Attribute {
            Name = Brick.Name.Unsafe("externalReference"),
            Type = _String.ModelType,
          };

          _ModelAttributes.externalReference = a;
          // External reference defaults to a typed Null, mirrored by the null field set in
          // _preInitialize.
          a.Value = new Null(_String.ModelType);
          a.Value.Name = Brick.Name.Unsafe("externalReference");
          t.AddAttribute(a);
        }
       
        // Marked Loaded only after every attribute has been added.
        t.LoadState = LoadState.Loaded;
    }

    /// <summary>
    /// With no function, returns the stored value. Otherwise the function is swapped for the
    /// sentinel while it runs, its result is cached in _name, and the function is restored in
    /// finally so later reads evaluate it again. A circular-evaluation error is rethrown tagged
    /// with this attribute's model value, and the inner exception is chained only when its Value is
    /// non-null.
    /// </summary>
    public string Name {
      get {
        if (_nameFn == null)
          return _name;
        var _fn = _nameFn;
        _nameFn = Object._circularEvaluationSentinel<string>;
        try {
          _name = _fn();
        } catch (CircularEvaluationException e) {
          CircularEvaluationException sameE;
          if (e.Value != null) {
            sameE = e;
          } else {
            sameE = null;
          }
          throw new CircularEvaluationException(this._nameModel, sameE);
        } finally {
          _nameFn = _fn;
        }
        return _name;
      }
      set {
        // Clearing the function first fixes the value, so later reads return it instead of
        // recomputing; then listeners get the attribute that changed.
        _nameFn = null;
        _name = value;
        _triggerUpdateEvent(_ModelAttributes?.name);
      }
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _nameModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("name"));
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _nameIsDefault => (_nameModel == null || _nameModel.IsDefault);
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _nameIsUndefined => _nameFn == _undefinedFn_name;
    /// <summary>
    /// Same evaluate-cache-restore pattern as Name, wrapping circular errors with the motionControl
    /// model value.
    /// </summary>
    public MotionControl MotionControl {
      get {
        if (_motionControlFn == null)
          return _motionControl;
        var _fn = _motionControlFn;
        _motionControlFn = Object._circularEvaluationSentinel<MotionControl>;
        try {
          _motionControl = _fn();
        } catch (CircularEvaluationException e) {
          CircularEvaluationException sameE;
          if (e.Value != null) {
            sameE = e;
          } else {
            sameE = null;
          }
          throw new CircularEvaluationException(this._motionControlModel, sameE);
        } finally {
          _motionControlFn = _fn;
        }
        return _motionControl;
      }
      set {
        _motionControlFn = null;
        _motionControl = value;
        _triggerUpdateEvent(_ModelAttributes?.motionControl);
      }
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _motionControlModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("motionControl"));
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _motionControlIsDefault => (_motionControlModel == null || _motionControlModel.IsDefault);
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _motionControlIsUndefined => _motionControlFn == _undefinedFn_motionControl;
    /// <summary>
    /// Same pattern as Name; until something is assigned, the function is the undefined placeholder
    /// and reading throws.
    /// </summary>
    public MassProperties MassProperties {
      get {
        if (_massPropertiesFn == null)
          return _massProperties;
        var _fn = _massPropertiesFn;
        _massPropertiesFn = Object._circularEvaluationSentinel<MassProperties>;
        try {
          _massProperties = _fn();
        } catch (CircularEvaluationException e) {
          CircularEvaluationException sameE;
          if (e.Value != null) {
            sameE = e;
          } else {
            sameE = null;
          }
          throw new CircularEvaluationException(this._massPropertiesModel, sameE);
        } finally {
          _massPropertiesFn = _fn;
        }
        return _massProperties;
      }
      set {
        _massPropertiesFn = null;
        _massProperties = value;
        _triggerUpdateEvent(_ModelAttributes?.massProperties);
      }
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _massPropertiesModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("massProperties"));
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _massPropertiesIsDefault => (_massPropertiesModel == null || _massPropertiesModel.IsDefault);
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _massPropertiesIsUndefined => _massPropertiesFn == _undefinedFn_massProperties;
    /// <summary>
    /// Same pattern as Name; _initialize replaces the undefined placeholder with a default object,
    /// so reads after construction succeed.
    /// </summary>
    public KinematicsData.Kinematics3D Kinematics {
      get {
        if (_kinematicsFn == null)
          return _kinematics;
        var _fn = _kinematicsFn;
        _kinematicsFn = Object._circularEvaluationSentinel<KinematicsData.Kinematics3D>;
        try {
          _kinematics = _fn();
        } catch (CircularEvaluationException e) {
          CircularEvaluationException sameE;
          if (e.Value != null) {
            sameE = e;
          } else {
            sameE = null;
          }
          throw new CircularEvaluationException(this._kinematicsModel, sameE);
        } finally {
          _kinematicsFn = _fn;
        }
        return _kinematics;
      }
      set {
        _kinematicsFn = null;
        _kinematics = value;
        _triggerUpdateEvent(_ModelAttributes?.kinematics);
      }
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _kinematicsModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("kinematics"));
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _kinematicsIsDefault => (_kinematicsModel == null || _kinematicsModel.IsDefault);
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _kinematicsIsUndefined => _kinematicsFn == _undefinedFn_kinematics;
    /// <summary>
    /// Same pattern as Name; null is the default.
    /// </summary>
    public string ExternalReference {
      get {
        if (_externalReferenceFn == null)
          return _externalReference;
        var _fn = _externalReferenceFn;
        _externalReferenceFn = Object._circularEvaluationSentinel<string>;
        try {
          _externalReference = _fn();
        } catch (CircularEvaluationException e) {
          CircularEvaluationException sameE;
          if (e.Value != null) {
            sameE = e;
          } else {
            sameE = null;
          }
          throw new CircularEvaluationException(this._externalReferenceModel, sameE);
        } finally {
          _externalReferenceFn = _fn;
        }
        return _externalReference;
      }
      set {
        _externalReferenceFn = null;
        _externalReference = value;
        _triggerUpdateEvent(_ModelAttributes?.externalReference);
      }
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _externalReferenceModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("externalReference"));
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _externalReferenceIsDefault => (_externalReferenceModel == null || _externalReferenceModel.IsDefault);
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _externalReferenceIsUndefined => _externalReferenceFn == _undefinedFn_externalReference;
    /// <summary>
    /// Allocates without the normal constructor, attaches the type's default model value and sets
    /// field defaults, but runs neither _initialize nor OnInit.
    /// </summary>
    static public Body _preConstructor() {
      var _this = new Body(OnlyAllocate);
      _this._ModelValue = (EntityValue)ModelType.DefaultValue;
      _this._preInitialize();
      return _this;
    }

    /// <summary>
    /// The full order is allocate and set defaults, then resolve object defaults, then run the
    /// one-time init chain.
    /// </summary>
    static public Body _constructor() {
      var _this = _preConstructor();
      _this._initialize();
      _this._TriggerOnInit();
      return _this;
    }

    public void _defaultAllocator() {
      base._defaultAllocator();
    }

    public void _preInitialize() {
      base._preInitialize();
      _name = "";
      _nameFn = null;
      _motionControl = MotionControl.Dynamics;
      _motionControlFn = null;
      // Mass properties and kinematics start undefined, unlike the other three attributes, which
      // get plain values.
      this._massPropertiesFn = _undefinedFn_massProperties;
      this._kinematicsFn = _undefinedFn_kinematics;
      _externalReference = null;
      _externalReferenceFn = null;
    }

    /// <summary>
    /// Replaces kinematics only while it is still the undefined placeholder, so a value or function
    /// set before this call is kept; base initialization runs after.
    /// </summary>
    public void _initialize() {
      // Object initializers
      //  - Obj initializers
      if (this._kinematicsFn == _undefinedFn_kinematics) {
        this._kinematicsFn = null;
        this._kinematics = _default_kinematics(this, null);
      }
      base._initialize();
    }

    /// <summary>
    /// Each placeholder throws a plain Exception that names the attribute, and is also compared by
    /// identity in the _…IsUndefined checks.
    /// </summary>
    static public string _undefinedFn_name() {
      throw new Exception("Physics.Body.name is undefined");
    }
    static public MotionControl _undefinedFn_motionControl() {
      throw new Exception("Physics.Body.motionControl is undefined");
    }
    static public MassProperties _undefinedFn_massProperties() {
      throw new Exception("Physics.Body.massProperties is undefined");
    }
    static public KinematicsData.Kinematics3D _undefinedFn_kinematics() {
      throw new Exception("Physics.Body.kinematics is undefined");
    }
    static public string _undefinedFn_externalReference() {
      throw new Exception("Physics.Body.externalReference is undefined");
    }

    /// <summary>
    /// Returns the given value, or builds a new one through pre-construction and initialization
    /// without its OnInit; Body's _TriggerOnInit later starts that for the stored kinematics.
    /// </summary>
    static public KinematicsData.Kinematics3D _default_kinematics(Body _this, KinematicsData.Kinematics3D _val) {
      if (_val == null) {
        _val = KinematicsData.Kinematics3D._preConstructor();
        _val._initialize();
      }

      return _val;
    }
    
    public static new TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Body"));
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new static public ModelAttributes _ModelAttributes = new ModelAttributes {
    };
    private static bool _isRegistered = false;
    /// <summary>
    /// The flag is set before the registration call, so a nested call during registration returns
    /// early.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Body", "Body", typeof(Body), ModelPath, _initModel); }
    
    /// <summary>
    /// Holds the attribute objects that _initModel fills in; setters pass them to
    /// _triggerUpdateEvent to name the changed attribute.
    /// </summary>
    public new class ModelAttributes : Scene.Node.ModelAttributes {
      public Attribute name;
      public Attribute motionControl;
      public Attribute massProperties;
      public Attribute kinematics;
      public Attribute externalReference;
    }

    /// <summary>
    /// Runs once per instance. Owned parts are initialized first, read from fields so pending
    /// functions are not evaluated and null parts are skipped, then dynamic children, and OnInit
    /// comes last, after the children.
    /// </summary>
    public override void _TriggerOnInit() {
      if (_initialized) return;
      _initialized = true;
      if (_transform != null) _transform._TriggerOnInit();
      if (_localTransform != null) _localTransform._TriggerOnInit();
      if (_massProperties != null) _massProperties._TriggerOnInit();
      if (_kinematics != null) _kinematics._TriggerOnInit();

      
      base._TriggerDynamicChildrenOnInit();
      OnInit();
    }
  }
}
