using System.Runtime.CompilerServices;
using System;
using System.IO;
using S = System;
using System.Linq;
using R = Brick;
using Brick.Math;
using Attribute = Brick.Attribute;
using _System_Math = System.Math;
using Type = Brick.Type;
using Path = Brick.Path;
namespace Brick.Visual {
   /*! \class Plane Visual/Sources/Plane.brick:33
    *  \brief A plane defined by the plane equation: ax + by + cz + d = 0. The width of the two plane directions can be set with the width attribute.
    */
   public partial class Plane : Shape, IPlane {
      //! \property Plane::normal
      //! \brief The plane normal, Vec3(Brick.Visual.Plane.a,Brick.Visual.Plane.b,Brick.Visual.Plane.c).
      public Vec3 Normal => new Vec3(A, B, C);
      /// MODEL ///
      public new class ModelAttributes : Shape.ModelAttributes {
         public Attribute a;
         public Attribute b;
         public Attribute c;
         public Attribute d;
         public Attribute widths;
      }
      public static TypePath ModelPath = new TypePath(Path.Unsafe("Visual.Plane"));
      /// Model
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static ModelAttributes _ModelAttributes = new ModelAttributes();
      private static bool _isRegistered = false;
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Plane", "Plane", typeof(Plane), ModelPath, _initModel); }
      public Plane(_OnlyAllocate a) : base(a) {}
      /// <summary> Cast object into Plane, or null </summary>
      public static Plane Create() { return ModelType.CreateInstance() as Plane; }
      public Plane() {}
      //! \method Brick.Visual.Plane::Plane
      //! \brief Creates a plane with normal (0, 0, 1) and offset 0.
      public object this[string name] { get { return base[name]; } set { base[name] = value; } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override Type _ModelType => ModelType;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override TypePath _ModelPath => ModelPath;
      /// <summary> Get/create Visual.Plane type model.  </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static Type ModelType {
         get {
            registerModel();
            // Registration alone leaves the type unloaded. The attributes and constructors are
            // filled in on first access, and only once, because _initModel moves the state off
            // unloaded.
            if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
            return _modelType;
         }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      private static Type _modelType;
      private static void _initModel(EntityType t) {
         t.lDebug("Register compiled model");
         // The state is marked as loading before Shape.ModelType is touched below, so a re-entrant
         // read of ModelType during the base lookup does not start a second _initModel.
         t.LoadState = LoadState.Loading;
         t.Doc = "A plane defined by the plane equation: ax + by + cz + d = 0. The width of the two plane directions can be set with the width attribute.";
         // The base type must be loaded first. This line forces Shape's model to initialise before
         // Plane's default value takes its origin from it.
         t.Origin = (EntityType)Shape.ModelType;
         // These members are found by name through reflection. Renaming _constructor,
         // _preConstructor, _preInitialize or _initialize would leave the type model with null
         // entries and no compile error.
         t.CompiledConstructor = typeof(Plane).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
         t.CompiledPreConstructor = typeof(Plane).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
         t.CompiledPreInitializer = typeof(Plane).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
         t.CompiledInitializer = typeof(Plane).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
         t.DefaultValue.ValFn = _constructor;
         t.DefaultValue.Scope = t.Scope;
         t.DefaultValue.Origin = t.Origin.DefaultValue;
         t.DefaultValue.LinqDataInitializer = S::Linq.Expressions.Expression.Call(t.CompiledConstructor);
         {
            var a = new Attribute { Name = Name.Unsafe("a"), Type = _Real.ModelType };
            _ModelAttributes.a = a;
            {
               a.Value = _Real.ModelType.CreateValue();
               a.Value.Val = 0;
               a.Value.Name = Name.Unsafe("a");
            }
            t.AddAttribute(a);
         }
         {
            var b = new Attribute { Name = Name.Unsafe("b"), Type = _Real.ModelType };
            _ModelAttributes.b = b;
            {
               b.Value = _Real.ModelType.CreateValue();
               b.Value.Val = 0;
               b.Value.Name = Name.Unsafe("b");
            }
            t.AddAttribute(b);
         }
         {
            var c = new Attribute { Name = Name.Unsafe("c"), Type = _Real.ModelType };
            _ModelAttributes.c = c;
            {
               c.Value = _Real.ModelType.CreateValue();
               // c defaults to 1 and a, b and d default to 0, so the default plane is 0x + 0y + 1z
               // + 0 = 0, which is the z = 0 plane with normal (0, 0, 1).
               c.Value.Val = 1;
               c.Value.Name = Name.Unsafe("c");
            }
            t.AddAttribute(c);
         }
         {
            var d = new Attribute { Name = Name.Unsafe("d"), Type = _Real.ModelType };
            _ModelAttributes.d = d;
            {
               d.Value = _Real.ModelType.CreateValue();
               d.Value.Val = 0;
               d.Value.Name = Name.Unsafe("d");
            }
            t.AddAttribute(d);
         }
         {
            var widths = new Attribute { Name = Name.Unsafe("widths"), Type = Vec2.ModelType };
            _ModelAttributes.widths = widths;
            {
               widths.Value = Vec2.ModelType.CreateValue();
               widths.Value.Name = Name.Unsafe("widths");
               // widths inherits from Vec2's default value, and only x and y are overridden to 10,
               // which gives a default plane of 10 by 10.
               widths.Value.Origin = Vec2.ModelType.DefaultValue;
               widths.Value.LinqCompiledInitializer = (System.Func<Vec2>)Vec2._constructor;
               var x = _Real.ModelType.CreateValue();
               x.Val = 10;
               x.Name = Name.Unsafe("x");
               ((EntityValue)widths.Value).Set("x", x);
               var y = _Real.ModelType.CreateValue();
               y.Val = 10;
               y.Name = Name.Unsafe("y");
               ((EntityValue)widths.Value).Set("y", y);
            }
            t.AddAttribute(widths);
         }
         // Loaded is set only after every attribute is added. An exception before this point
         // leaves the type stuck in loading.
         t.LoadState = LoadState.Loaded;
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public double _a;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<double> _aFn;
      /// <summary> Gets/sets a (node attribute). </summary>
      public double A {
         get {
            if(_aFn != null) {
               var _fn = _aFn;
               // The getter is swapped for the circular-evaluation sentinel while the expression
               // runs, so an expression that reads A again hits the sentinel instead of recursing
               // without end; the finally block always restores the expression, so a cycle does
               // not leave the attribute broken.
               _aFn = _circularEvaluationSentinel<double>;
               // A cycle found deeper down is rethrown with this attribute's model value attached.
               // The inner exception is passed on only when it already carries a value, so the
               // report names each attribute on the path.
               try { _a = _fn(); } catch(R.CircularEvaluationException ex) { var _tmp = ex.Value != null ? ex : null; throw new R.CircularEvaluationException(_aModel, _tmp); } finally { _aFn = _fn; }
            }
            return _a;
         }
         set { 
         // Setting a plain value drops any bound expression. Without this the next read would
         // evaluate the old expression and overwrite the value just stored.
         _aFn = null;
            _a = value;
            // The attribute table may still be unset while the static model is being built, so the
            // null-conditional passes null rather than throwing.
            _triggerUpdateEvent(_ModelAttributes?.a);
         }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _aModel => _ModelValue?.LocateElement("a");
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _aIsDefault => _aModel == null || _aModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _aIsUndefined => _aFn == _undefinedFn_a;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public double _b;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<double> _bFn;
      /// <summary> Gets/sets b (node attribute). </summary>
      public double B {
         get {
            if(_bFn != null) {
               var _fn = _bFn;
               _bFn = _circularEvaluationSentinel<double>;
               try { _b = _fn(); } catch(R.CircularEvaluationException ex) { var _tmp = ex.Value != null ? ex : null; throw new R.CircularEvaluationException(_bModel, _tmp); } finally { _bFn = _fn; }
            }
            return _b;
         }
         set { 
         _bFn = null;
            _b = value;
            _triggerUpdateEvent(_ModelAttributes?.b);
         }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _bModel => _ModelValue?.LocateElement("b");
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _bIsDefault => _bModel == null || _bModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _bIsUndefined => _bFn == _undefinedFn_b;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public double _c;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<double> _cFn;
      /// <summary> Gets/sets c (node attribute). </summary>
      public double C {
         get {
            if(_cFn != null) {
               var _fn = _cFn;
               _cFn = _circularEvaluationSentinel<double>;
               try { _c = _fn(); } catch(R.CircularEvaluationException ex) { var _tmp = ex.Value != null ? ex : null; throw new R.CircularEvaluationException(_cModel, _tmp); } finally { _cFn = _fn; }
            }
            return _c;
         }
         set { 
         _cFn = null;
            _c = value;
            _triggerUpdateEvent(_ModelAttributes?.c);
         }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _cModel => _ModelValue?.LocateElement("c");
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _cIsDefault => _cModel == null || _cModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _cIsUndefined => _cFn == _undefinedFn_c;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public double _d;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<double> _dFn;
      /// <summary> Gets/sets d (node attribute). </summary>
      public double D {
         get {
            if(_dFn != null) {
               var _fn = _dFn;
               _dFn = _circularEvaluationSentinel<double>;
               try { _d = _fn(); } catch(R.CircularEvaluationException ex) { var _tmp = ex.Value != null ? ex : null; throw new R.CircularEvaluationException(_dModel, _tmp); } finally { _dFn = _fn; }
            }
            return _d;
         }
         set { 
         _dFn = null;
            _d = value;
            _triggerUpdateEvent(_ModelAttributes?.d);
         }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _dModel => _ModelValue?.LocateElement("d");
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _dIsDefault => _dModel == null || _dModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _dIsUndefined => _dFn == _undefinedFn_d;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Vec2 _widths;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<Vec2> _widthsFn;
      /// <summary> Gets/sets widths (specifies the surface sizes in the two surface directions). </summary>
      public Vec2 Widths {
         get {
            if(_widthsFn != null) {
               var _fn = _widthsFn;
               _widthsFn = _circularEvaluationSentinel<Vec2>;
               try { _widths = _fn(); } catch(R.CircularEvaluationException ex) { var _tmp = ex.Value != null ? ex : null; throw new R.CircularEvaluationException(_widthsModel, _tmp); } finally { _widthsFn = _fn; }
            }
            return _widths;
         }
         set { 
         _widthsFn = null;
            _widths = value;
            _triggerUpdateEvent(_ModelAttributes?.widths);
         }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _widthsModel => _ModelValue?.LocateElement("widths");
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _widthsIsDefault => _widthsModel == null || _widthsModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _widthsIsUndefined => _widthsFn == _undefinedFn_widths;
      /// <summary> Creates new instance and applies data initializers at each constructor level. </summary>
      public static Plane _preConstructor() {
         // Allocation skips the normal constructor, and the shared type default value is attached
         // as the model value, so _aModel and its siblings resolve against the type defaults.
         Plane t = new Plane(OnlyAllocate) {_ModelValue = (EntityValue)ModelType.DefaultValue};
         t._preInitialize();
         return t;
      }
      /// <summary> Creates new instance with initializer that should be called after all data initializers have been applied. </summary>
      public static Plane _constructor() {
         // The order here matters. Pre-initialisation sets the plain defaults, data initialisers
         // can then run, and _initialize fills in only what they left unset before OnInit fires.
         Plane t = _preConstructor();
         t._initialize();
         t._TriggerOnInit();
         return t;
      }
      /// <summary> Rest all data. </summary>
      public new void _defaultAllocator() {
         base._defaultAllocator();
      }
      /// <summary> Applies data initializers for this node level. </summary>
      public new void _preInitialize() {
         base._preInitialize();
         _a = 0; _aFn = null;
         _b = 0; _bFn = null;
         _c = 1; _cFn = null;
         _d = 0; _dFn = null;
         // widths is marked undefined rather than built here, so a data initialiser can supply its
         // own Vec2. _initialize creates the default only when the marker is still in place.
         _widthsFn = _undefinedFn_widths;
      }
      /// <summary> Applies linq data intializers in order followed by default in RX  initializers for properties that was not set by linq intializer. </summary>
      public new void _initialize() {
         // The comparison is by delegate identity with the static method, so the default applies
         // only while nothing has replaced the marker.
         if(_widthsFn == _undefinedFn_widths) {
            _widthsFn = null;
            // Passing null makes _default_widths allocate a fresh Vec2, so each plane owns its own
            // widths object rather than sharing one.
            _widths = _default_widths(this, null);
         }
         // The base _initialize runs after this level, so Shape fills in its default colour after
         // Plane's widths are set.
         base._initialize();
      }
      /// <summary> The generated function for expressions are different from the rx function. They can only be applied to the type itself and can omit parameter type checks if the RX object allows. </summary>
      public static double _undefinedFn_a() { throw new Exception("Visual.Plane.a is undefined"); }
      /// <summary> The generated function for expressions are different from the rx function. They can only be applied to the type itself and can omit parameter type checks if the RX object allows. </summary>
      public static double _undefinedFn_b() { throw new Exception("Visual.Plane.b is undefined"); }
      /// <summary> The generated function for expressions are different from the rx function. They can only be applied to the type itself and can omit parameter type checks if the RX object allows. </summary>
      public static double _undefinedFn_c() { throw new Exception("Visual.Plane.c is undefined"); }
      /// <summary> The generated function for expressions are different from the rx function. They can only be applied to the type itself and can omit parameter type checks if the RX object allows. </summary>
      public static double _undefinedFn_d() { throw new Exception("Visual.Plane.d is undefined"); }
      /// <summary> The generated function for expressions are different from the rx function. They can only be applied to the type itself and can omit parameter type checks if the RX object allows. </summary>
      public static Vec2 _undefinedFn_widths() { throw new Exception("Visual.Plane.widths is undefined"); }
      /// <summary> If the RX object allows the generated default function applies a parameter type check. </summary>
      public static Vec2 _default_widths(Plane _this, Vec2 _val) {
         // A null input builds a new Vec2. Otherwise the given vector is changed in place and
         // returned, so the caller's object is altered.
         if(_val == null) { 
            _val = Vec2._preConstructor();
            _val._initialize();
         }
         {
            // Clearing the expression before writing the field keeps a previously bound expression
            // from overriding the default 10 on the next read.
            _val._xFn = null;
            _val._x = 10;
         }
         {
            _val._yFn = null;
            _val._y = 10;
         }
         return _val;
      }
      /// <summary> Triggers the on init lifetime signal for the object and all sub parts during the next network check. </summary>
      public override void _TriggerOnInit() {
         // The guard makes the call idempotent. Shared or repeated sub-parts get OnInit at most
         // once per object.
         if (_initialized) return;
         _initialized = true;
         if(_transform != null) _transform._TriggerOnInit();
         if(_localTransform != null) _localTransform._TriggerOnInit();
         // widths is a child object, so it receives its own init signal before this plane's OnInit
         // runs. Skipping it when null covers planes read before _initialize.
         if(_widths != null) _widths._TriggerOnInit();
         _TriggerDynamicChildrenOnInit();
         OnInit();
      }
   }
}
