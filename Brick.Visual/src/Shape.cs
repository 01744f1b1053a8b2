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
   /*! \class Shape Visual/Sources/Shape.brick:15
    *  \brief Define a surface based shape.
    */
   public partial class Shape : Brick.Scene.Node, IShape {
      //! \property Shape::absoluteTextureFilepath
      //! \brief The absolute path of the Texture attribute.
      public string AbsoluteTextureFilepath => System.IO.Path.Combine(_ModelValue.File.Directory.Filepath, Texture);
      /// MODEL ///
      public new class ModelAttributes : Brick.Scene.Node.ModelAttributes {
         public Attribute color;
         public Attribute texture;
         public Attribute smoothness;
         public Attribute metallic;
      }
      public static TypePath ModelPath = new TypePath(Path.Unsafe("Visual.Shape"));
      /// Model
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static ModelAttributes _ModelAttributes = new ModelAttributes();
      private static bool _isRegistered = false;
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Shape", "Shape", typeof(Shape), ModelPath, _initModel); }
      public Shape(_OnlyAllocate a) : base(a) {}
      /// <summary> Cast object into Shape, or null </summary>
      public static Shape Create() { return ModelType.CreateInstance() as Shape; }
      public Shape() {}
      public object this[string name] { get { return base[name]; } set { base[name] = value; } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override Type _ModelType => ModelType;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override TypePath _ModelPath => ModelPath;
      /// <summary> Get/create Visual.Shape type model.  </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static Type ModelType {
         get {
            registerModel();
            // Shape follows the same lazy-load rule as Plane, so subclasses can rely on it being
            // loaded when they read it as their origin.
            if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
            return _modelType;
         }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      private static Type _modelType;
      private static void _initModel(EntityType t) {
         t.lDebug("Register compiled model");
         t.LoadState = LoadState.Loading;
         t.Doc = "Define a surface based shape.";
         t.Origin = (EntityType)Brick.Scene.Node.ModelType;
         t.CompiledConstructor = typeof(Shape).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
         t.CompiledPreConstructor = typeof(Shape).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
         t.CompiledPreInitializer = typeof(Shape).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
         t.CompiledInitializer = typeof(Shape).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
         t.DefaultValue.ValFn = _constructor;
         t.DefaultValue.Scope = t.Scope;
         t.DefaultValue.Origin = t.Origin.DefaultValue;
         t.DefaultValue.LinqDataInitializer = S::Linq.Expressions.Expression.Call(t.CompiledConstructor);
         {
            // The default colour is white, as _initialize binds it.
            var color = new Attribute { Name = Name.Unsafe("color"), Type = Vec3.ModelType };
            _ModelAttributes.color = color;
            color.Value = ExpressionValue.Parse(Vec3.ModelType, "Vec3(1,1,1)", t);
            color.Value.Name = Name.Unsafe("color");
            t.AddAttribute(color);
         }
         {
            var texture = new Attribute { Name = Name.Unsafe("texture"), Type = _String.ModelType };
            _ModelAttributes.texture = texture;
            texture.Value = _String.ModelType.CreateValue();
            texture.Value.Val = "";
            texture.Value.Name = Name.Unsafe("texture");
            t.AddAttribute(texture);
         }
         {
            var smoothness = new Attribute { Name = Name.Unsafe("smoothness"), Type = _Real.ModelType };
            _ModelAttributes.smoothness = smoothness;
            smoothness.Value = _Real.ModelType.CreateValue();
            smoothness.Value.Val = 0;
            smoothness.Value.Name = Name.Unsafe("smoothness");
            t.AddAttribute(smoothness);
         }
         {
            var metallic = new Attribute { Name = Name.Unsafe("metallic"), Type = _Real.ModelType };
            _ModelAttributes.metallic = metallic;
            metallic.Value = _Real.ModelType.CreateValue();
            metallic.Value.Val = 0;
            metallic.Value.Name = Name.Unsafe("metallic");
            t.AddAttribute(metallic);
         }
         _ModelAttributes.color.Value.InitResolve();
         t.LoadState = LoadState.Loaded;
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Vec3 _color;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<Vec3> _colorFn;
      /// <summary> Gets/sets color (Visual surface color/albedo). </summary>
      public Vec3 Color {
         get {
            if(_colorFn != null) {
               var _fn = _colorFn;
               // The sentinel swap detects a colour expression that reads Color again. The finally
               // block always restores the original expression.
               _colorFn = _circularEvaluationSentinel<Vec3>;
               // A nested cycle is rewrapped with the colour model value, so the error names each
               // attribute in the chain.
               try { _color = _fn(); } catch(R.CircularEvaluationException ex) { var _tmp = ex.Value != null ? ex : null; throw new R.CircularEvaluationException(_colorModel, _tmp); } finally { _colorFn = _fn; }
            }
            return _color;
         }
         set { 
         // Assigning a value unbinds any expression, so later reads return this value and do not
         // re-evaluate.
         _colorFn = null;
            _color = value;
            _triggerUpdateEvent(_ModelAttributes?.color);
         }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _colorModel => _ModelValue?.LocateElement("color");
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _colorIsDefault => _colorModel == null || _colorModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _colorIsUndefined => _colorFn == _undefinedFn_color;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public string _texture;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<string> _textureFn;
      /// <summary> Gets/sets texture (texture filepath relative to the node file). </summary>
      public string Texture {
         get {
            if(_textureFn != null) {
               var _fn = _textureFn;
               // A cycle through the texture expression hits the sentinel instead of recursing;
               // the expression is restored afterwards.
               _textureFn = _circularEvaluationSentinel<string>;
               try { _texture = _fn(); } catch(R.CircularEvaluationException ex) { var _tmp = ex.Value != null ? ex : null; throw new R.CircularEvaluationException(_textureModel, _tmp); } finally { _textureFn = _fn; }
            }
            return _texture;
         }
         set { 
         // Assigning unbinds the expression. With no expression, AbsoluteTextureFilepath combines
         // this stored string as it is.
         _textureFn = null;
            _texture = value;
            _triggerUpdateEvent(_ModelAttributes?.texture);
         }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _textureModel => _ModelValue?.LocateElement("texture");
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _textureIsDefault => _textureModel == null || _textureModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _textureIsUndefined => _textureFn == _undefinedFn_texture;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public double _smoothness;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<double> _smoothnessFn;
      /// <summary> Gets/sets smoothness. </summary>
      public double Smoothness {
         get {
            if(_smoothnessFn != null) {
               var _fn = _smoothnessFn;
               // The same cycle guard applies to smoothness, and the expression is restored
               // whether or not evaluation throws.
               _smoothnessFn = _circularEvaluationSentinel<double>;
               try { _smoothness = _fn(); } catch(R.CircularEvaluationException ex) { var _tmp = ex.Value != null ? ex : null; throw new R.CircularEvaluationException(_smoothnessModel, _tmp); } finally { _smoothnessFn = _fn; }
            }
            return _smoothness;
         }
         set { 
         _smoothnessFn = null;
            _smoothness = value;
            _triggerUpdateEvent(_ModelAttributes?.smoothness);
         }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _smoothnessModel => _ModelValue?.LocateElement("smoothness");
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _smoothnessIsDefault => _smoothnessModel == null || _smoothnessModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _smoothnessIsUndefined => _smoothnessFn == _undefinedFn_smoothness;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public double _metallic;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<double> _metallicFn;
      /// <summary> Gets/sets metallic. </summary>
      public double Metallic {
         get {
            if(_metallicFn != null) {
               var _fn = _metallicFn;
               // The same cycle guard applies to metallic.
               _metallicFn = _circularEvaluationSentinel<double>;
               try { _metallic = _fn(); } catch(R.CircularEvaluationException ex) { var _tmp = ex.Value != null ? ex : null; throw new R.CircularEvaluationException(_metallicModel, _tmp); } finally { _metallicFn = _fn; }
            }
            return _metallic;
         }
         set { 
         _metallicFn = null;
            _metallic = value;
            _triggerUpdateEvent(_ModelAttributes?.metallic);
         }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _metallicModel => _ModelValue?.LocateElement("metallic");
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _metallicIsDefault => _metallicModel == null || _metallicModel.IsDefault;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _metallicIsUndefined => _metallicFn == _undefinedFn_metallic;
      /// <summary> Creates new instance and applies data initializers at each constructor level. </summary>
      public static Shape _preConstructor() {
         // This builds on the shared type default value without running the public constructor.
         // Data initialisers run between this and _initialize.
         Shape t = new Shape(OnlyAllocate) {_ModelValue = (EntityValue)ModelType.DefaultValue};
         t._preInitialize();
         return t;
      }
      /// <summary> Creates new instance with initializer that should be called after all data initializers have been applied. </summary>
      public static Shape _constructor() {
         Shape t = _preConstructor();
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
         // color alone starts as undefined, so a data initialiser can bind it. Texture defaults to
         // the empty string, and smoothness and metallic default to 0.
         _colorFn = _undefinedFn_color;
         _texture = ""; _textureFn = null;
         _smoothness = 0; _smoothnessFn = null;
         _metallic = 0; _metallicFn = null;
      }
      /// <summary> Applies linq data intializers in order followed by default in RX  initializers for properties that was not set by linq intializer. </summary>
      public new void _initialize() {
         // The default colour is white, (1, 1, 1). It is bound as an expression rather than
         // stored, so _color stays unset until the first read evaluates it.
         if(_colorFn == _undefinedFn_color)
            _colorFn = () => { return new Vec3(1, 1, 1); };
         base._initialize();
      }
      /// <summary> The generated function for expressions are different from the rx function. They can only be applied to the type itself and can omit parameter type checks if the RX object allows. </summary>
      public static Vec3 _undefinedFn_color() { throw new Exception("Visual.Shape.color is undefined"); }
      /// <summary> The generated function for expressions are different from the rx function. They can only be applied to the type itself and can omit parameter type checks if the RX object allows. </summary>
      public static string _undefinedFn_texture() { throw new Exception("Visual.Shape.texture is undefined"); }
      /// <summary> The generated function for expressions are different from the rx function. They can only be applied to the type itself and can omit parameter type checks if the RX object allows. </summary>
      public static double _undefinedFn_smoothness() { throw new Exception("Visual.Shape.smoothness is undefined"); }
      /// <summary> The generated function for expressions are different from the rx function. They can only be applied to the type itself and can omit parameter type checks if the RX object allows. </summary>
      public static double _undefinedFn_metallic() { throw new Exception("Visual.Shape.metallic is undefined"); }
      /// <summary> Triggers the on init lifetime signal for the object and all sub parts during the next network check. </summary>
      public override void _TriggerOnInit() {
         // The initialized flag stops repeat calls, so OnInit runs at most once per shape.
         if (_initialized) return;
         _initialized = true;
         if(_transform != null) _transform._TriggerOnInit();
         if(_localTransform != null) _localTransform._TriggerOnInit();
         // Transforms and dynamic children are signalled before this node's own OnInit, so the
         // handler sees initialised sub-parts.
         _TriggerDynamicChildrenOnInit();
         OnInit();
      }
   }
}
