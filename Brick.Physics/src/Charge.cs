/*
 * Defines a scene-node type with three string attributes (name, connectName, connectType) that can
 * write itself out as YAML. The type is registered with the module's registry lazily: the first
 * read of ModelType calls registerModel once, then fills in the type's metadata and default value
 * through _initModel. Each attribute is either a stored string or is computed by a delegate, with
 * a guard against re-entrant evaluation. Instances come from Create or _constructor, which run
 * allocation, field reset, initialization and the init event in that order.
 */
using System;
using Path=Brick.Path;
using Exception=System.Exception;
using System.Linq.Expressions;
using Expression=System.Linq.Expressions.Expression;
using MethodInfo=System.Reflection.MethodInfo;
using DebuggerBrowsable=System.Diagnostics.DebuggerBrowsableAttribute;
using DebuggerBrowsableState=System.Diagnostics.DebuggerBrowsableState;

namespace Brick.Physics
{
  // model: Physics.Charge
  // type: Physics.Charge

  public partial class Charge : Brick.Scene.Node, ICharge, Brick.Scene.INode, IObject
  {
      /// <summary>
      /// Attribute descriptors for this type, created by _initModel. Until that runs, every field
      /// is null, so the property setters pass a null attribute to _triggerUpdateEvent.
      /// </summary>
      public class ModelAttributes : Brick.Scene.Node.ModelAttributes
      {
          // Attributes
          
          public Attribute name;
          
          public Attribute connectName;
          
          public Attribute connectType;
          
          // Constructor
          public ModelAttributes()
          {
              // Attributes
              
              name = null;
              
              connectName = null;
              
              connectType = null;
              
          }
      }
      
      public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Charge"), null);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType = null;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Charge.ModelAttributes _ModelAttributes = new Charge.ModelAttributes();
      public static Charge Create() => ModelType.CreateInstance() as Charge;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static Type ModelType
      {
          // registerModel must run first because _modelType is null before it. Metadata setup runs
          // only while LoadState is still Uninitialized, so later reads return the cached type.
          get
          {
              registerModel();
              if (_modelType.LoadState == LoadState.Uninitialized) {
                  _initModel((EntityType)_modelType);
              }
              return _modelType;
          }
      }
      
      /// <summary>
      /// LoadState is Loading while the attributes are being added and becomes Loaded only at the
      /// end. The compiled hooks are looked up by method name through reflection, so renaming
      /// _constructor, _preConstructor, _preInitialize or _initialize makes these lookups return
      /// null.
      /// </summary>
      private static void _initModel(EntityType t) {
          t.lDebug("Register compiled model");
          t.LoadState = LoadState.Loading;
          t.Doc = "";
          t.Origin = (EntityType)Scene.Node.ModelType;
          t.CompiledConstructor = typeof(Charge).GetMethod("_constructor");
          t.CompiledPreConstructor = typeof(Charge).GetMethod("_preConstructor");
          t.CompiledPreInitializer = typeof(Charge).GetMethod("_preInitialize");
          t.CompiledInitializer = typeof(Charge).GetMethod("_initialize");
          // The type's default value is built by calling _constructor, both directly through ValFn
          // and through the LINQ expression.
          t.DefaultValue.ValFn = _constructor;
          t.DefaultValue.Scope = t.Scope;
          t.DefaultValue.Origin = t.Origin.DefaultValue;
          t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
          Attribute ma;
          {
              var a = new Attribute();
              a.Name = Brick.Name.Unsafe("name");
              a.Type = _String.ModelType;
              ma = _ModelAttributes.name = a;
          }
          // The default for name is an empty string, which matches what _preInitialize stores in
          // _name.
          ma.Value = _String.ModelType.CreateValue();
          ma.Value.Val = "";
          ma.Value.Name = Brick.Name.Unsafe("name");
          t.AddAttribute(ma);
          Attribute ma2;
          {
              var a = new Attribute();
              a.Name = Brick.Name.Unsafe("connectName");
              a.Type = _String.ModelType;
              ma2 = _ModelAttributes.connectName = a;
          }
          // connectName and connectType default to a typed Null rather than an empty string,
          // matching the null fields set by _preInitialize.
          ma2.Value = new Null(_String.ModelType);
          ma2.Value.Name = Brick.Name.Unsafe("connectName");
          t.AddAttribute(ma2);
          Attribute ma3;
          {
              var a = new Attribute();
              a.Name = Brick.Name.Unsafe("connectType");
              a.Type = _String.ModelType;
              ma3 = _ModelAttributes.connectType = a;
          }
          ma3.Value = new Null(_String.ModelType);
          ma3.Value.Name = Brick.Name.Unsafe("connectType");
          t.AddAttribute(ma3);
          t.LoadState = LoadState.Loaded;
      }
      static bool _isRegistered = false;
      /// <summary>
      /// The flag is set before RegisterCompiledType is called, so a nested call during
      /// registration returns at once instead of registering twice. _initModel is handed to the
      /// registry as the setup callback.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Charge", "Charge", typeof(Charge), ModelPath, _initModel); }
      
      /// <summary>
      /// With no delegate, the getter returns the stored value. Otherwise it runs the delegate and
      /// caches the result in _name. During the run the slot holds the circular sentinel, so a read
      /// of Name from inside the delegate reaches the sentinel instead of recursing. Such an
      /// exception is rethrown tagged with this attribute's model value, and the inner exception is
      /// kept only when its Value is non-null. The finally block restores the delegate, so every
      /// read evaluates it again.
      /// </summary>
      public string/*String*/ Name {
          get {
              if (_nameFn == null)
                  return _name;
              var fn = _nameFn;
              _nameFn = _circularEvaluationSentinel<string>;
              try {
                  _name = fn();
              } catch (CircularEvaluationException e) {
                  throw new CircularEvaluationException(_nameModel, e.Value != null ? e : null);
              } finally {
                  _nameFn = fn;
              }
              return _name; }
          // Assigning a value drops any delegate, so the value stays fixed until set again, and
          // listeners are notified.
          set {
              _nameFn = null;
              _name = value;
              _triggerUpdateEvent(_ModelAttributes?.name);
          }
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string/*String*/ _name;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<string> _nameFn;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Value/*String*/ _nameModel => _ModelValue?.LocateElement("name");
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _nameIsDefault => _nameModel == null || _nameModel.IsDefault;
      
      /// <summary>
      /// An attribute counts as undefined only when its delegate is exactly the matching
      /// _undefinedFn_ method.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _nameIsUndefined => _nameFn == _undefinedFn_name;
      
      /// <summary>
      /// Follows the same delegate, sentinel and cache pattern as Name.
      /// </summary>
      public string/*String*/ ConnectName {
          get {
              if (_connectNameFn == null)
                  return _connectName;
              var fn = _connectNameFn;
              _connectNameFn = _circularEvaluationSentinel<string>;
              try {
                  _connectName = fn();
              } catch (CircularEvaluationException e) {
                  throw new CircularEvaluationException(_connectNameModel, e.Value != null ? e : null);
              } finally {
                  _connectNameFn = fn;
              }
              return _connectName; }
          set {
              _connectNameFn = null;
              _connectName = value;
              _triggerUpdateEvent(_ModelAttributes?.connectName);
          }
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string/*String*/ _connectName;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<string> _connectNameFn;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Value/*String*/ _connectNameModel => _ModelValue?.LocateElement("connectName");
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _connectNameIsDefault => _connectNameModel == null || _connectNameModel.IsDefault;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _connectNameIsUndefined => _connectNameFn == _undefinedFn_connectName;
      
      /// <summary>
      /// Follows the same delegate, sentinel and cache pattern as Name.
      /// </summary>
      public string/*String*/ ConnectType {
          get {
              if (_connectTypeFn == null)
                  return _connectType;
              var fn = _connectTypeFn;
              _connectTypeFn = _circularEvaluationSentinel<string>;
              try {
                  _connectType = fn();
              } catch (CircularEvaluationException e) {
                  throw new CircularEvaluationException(_connectTypeModel, e.Value != null ? e : null);
              } finally {
                  _connectTypeFn = fn;
              }
              return _connectType; }
          set {
              _connectTypeFn = null;
              _connectType = value;
              _triggerUpdateEvent(_ModelAttributes?.connectType);
          }
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string/*String*/ _connectType;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<string> _connectTypeFn;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Value/*String*/ _connectTypeModel => _ModelValue?.LocateElement("connectType");
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _connectTypeIsDefault => _connectTypeModel == null || _connectTypeModel.IsDefault;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _connectTypeIsUndefined => _connectTypeFn == _undefinedFn_connectType;
      
      /// <summary>
      /// Null when the charge has no parent or its parent is not a Physics.Body.
      /// </summary>
      public Physics.Body Body => Parent as Physics.Body;
      
      public object this[string name] {
          get => base[name];
          set => base[name] = value;
      }
      
      /// <summary>
      /// Writes a YAML block keyed by the charge's name, holding .type, the optional connect fields
      /// and the local transform. An unnamed charge gets a generated name, which is stored back
      /// into Name, so later writes reuse the same key.
      /// </summary>
      public virtual void WriteYml(System.IO.TextWriter writer, Indentation indent) {
          var nameBase = Name;
          // If Name is delegate-backed, each read here runs the delegate again.
          if(Name == null || Name == "")
          {
              // The generated key is the extracted model name, prefixed by the body's name, or by
              // "World" when there is no body, and then snake-cased.
              nameBase = WriteYmlUtils.ExtractModelName(_ModelValuePath.Str);
              
              if(Body != null)
                  nameBase = Body.Name + nameBase;
              else
                  nameBase = "World" + nameBase;
              
              nameBase = WriteYmlUtils.SnakeCaseify(nameBase);
              
              // Underscores are added until no sibling in Body.Charges has that name. For example,
              // if siblings named x and x_ exist, the key becomes x__. Charges without a body are
              // not checked for duplicates.
              while (Body != null && Body.Charges.Find((Charge c) => {return c.Name == nameBase;}) != null)
              {
                  nameBase += "_";
              }
              
              Name = nameBase;
          }
          else
          {
              nameBase = WriteYmlUtils.SnakeCaseify(nameBase);
          }
          
          writer.WriteLine($"{indent}{nameBase}:");
          indent += 1;
              
          writer.WriteLine($"{indent}.type: {_ModelPath.Str}");
          // Null or empty connect values are left out of the output, not written as empty keys.
          if(ConnectName != null && ConnectName != "")
          {
              writer.WriteLine($"{indent}connectName: {ConnectName}");
          }
          if(ConnectType != null && ConnectType != "")
          {
              writer.WriteLine($"{indent}connectType: {ConnectType}");
          }
              
          WriteYmlUtils.WriteLocalTransform(this, writer, indent);
          
          indent -= 1;
      }

      /// <summary>
      /// Allocation-only constructor used by _preConstructor. It skips the field reset that
      /// _preInitialize does.
      /// </summary>
      public Charge(Object._OnlyAllocate a) : base(a) {}
      
      public Charge() {
      }
      
      /// <summary>
      /// Builds an instance bound to the type's default value with its fields reset. It does not
      /// run _initialize or the init event, so the object is not fully set up yet.
      /// </summary>
      public static Charge _preConstructor() {
          var value = new Charge(OnlyAllocate) {
              _ModelValue = (EntityValue)ModelType.DefaultValue,
          };
          value._preInitialize();
          return value;
      }
      
      /// <summary>
      /// The order is needed: fields are reset, then base initialization runs, and only then does
      /// OnInit fire.
      /// </summary>
      public static Charge _constructor() {
          var value = _preConstructor();
          value._initialize();
          value._TriggerOnInit();
          return value;
      }
      
      public void _defaultAllocator()
      {
          base._defaultAllocator();
      }
      
      /// <summary>
      /// The base runs first, then the attributes get their defaults: name is empty, the connect
      /// fields are null, and no delegates are set.
      /// </summary>
      public void _preInitialize()
      {
          base._preInitialize();
          _name = "";
          _nameFn = null;
          _connectName = null;
          _connectNameFn = null;
          _connectType = null;
          _connectTypeFn = null;
      }
      
      public void _initialize()
      {
          base._initialize();
      }
      /// <summary>
      /// Assigned as a delegate to mark an attribute undefined; reading it then throws a plain
      /// Exception. This is not a CircularEvaluationException, so the property getter's catch does
      /// not wrap it.
      /// </summary>
      public static string _undefinedFn_name() {
          throw new Exception("Physics.Charge.name is undefined");
      }
      public static string _undefinedFn_connectName() {
          throw new Exception("Physics.Charge.connectName is undefined");
      }
      public static string _undefinedFn_connectType() {
          throw new Exception("Physics.Charge.connectType is undefined");
      }
      
      /// <summary>
      /// The _initialized flag makes this run at most once per instance. The transforms and dynamic
      /// children receive their init before this node's own OnInit.
      /// </summary>
      public override void _TriggerOnInit() {
          if (_initialized) return;
          _initialized = true;
          if (_transform != null) {
              _transform._TriggerOnInit();
          }
          if (_localTransform != null) {
              _localTransform._TriggerOnInit();
          }
          _TriggerDynamicChildrenOnInit();
          OnInit();
      }
  }
}
