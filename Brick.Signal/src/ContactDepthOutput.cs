/*
 * Holds a contact-depth measurement for a geometry as a double signal. Callers push each result
 * through SetMeasurement or clear it with SetInvalid. GetData reports the stored depth only while
 * the last update marked it valid, and 0 otherwise. The model side registers the type once, fills
 * it in _initModel with its construction hooks and a single geometry attribute, and builds
 * instances through _preConstructor followed by _constructor.
 */
using System;
using System.Linq.Expressions;
using Brick.Math;
using Brick.Physics;

namespace Brick.Signal;

public partial class @ContactDepthOutput: @Output<System.Double>, IContactDepthOutput
{
   // Zeroes the stored depth as well as clearing validity, so both fields agree after an
   // invalidation.
   public void SetInvalid()
   {
      isValid = false;
      lastMeasurement = 0;
   }
   // The depth is stored even when foundCollision is false; for example, SetMeasurement(0.02,
   // false) leaves lastMeasurement at 0.02, yet GetData still returns 0.
   public void SetMeasurement(System.Double measurement, System.Boolean foundCollision)
   {
      lastMeasurement = measurement;
      isValid = foundCollision;
   }
   // Before any update both fields hold their defaults (false and 0), so this returns 0; a
   // negative or NaN depth passed with a true flag is returned unchanged.
   public override System.Double GetData()
   {
      if(!isValid)
      {
         return 0;
      }
      else
      {
         return lastMeasurement;
      }
   }
   // Measurement state shared by SetInvalid, SetMeasurement and GetData; it is not a model
   // attribute and _preInitialize does not reset it.
   internal System.Boolean isValid;
   internal System.Double lastMeasurement;
#pragma warning disable
   // Fills the registered type: construction hooks found by name through reflection, the default
   // value built by _constructor, and one attribute, geometry, kept in the static _ModelAttributes
   // for the setter's update event.
   private static void _initModel(EntityType t)
   {
      t.lDebug("Register compiled model");
      t.LoadState = @LoadState.@Loading;
      t.Doc = "Outputs the maximum depth registred at the time for anything the geometry collides with. If it does not collide, the value will be 0.";
      // The origin is the generic Output model type instantiated with Real, matching the
      // Output<double> base class.
      t.Origin = (EntityType)_Output.ModelType.GetGenericInstance(new Type[] { _Real.ModelType });
      t.CompiledConstructor = typeof(ContactDepthOutput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.Static);
      t.CompiledPreConstructor = typeof(ContactDepthOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.Static);
      t.CompiledPreInitializer = typeof(ContactDepthOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.Instance);
      t.CompiledInitializer = typeof(ContactDepthOutput).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.Instance);
      t.DefaultValue.ValFn = ContactDepthOutput._constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
      var __attribute = new @Attribute();
      __attribute.Name = Brick.Name.Unsafe("geometry");
      __attribute.Type = Brick.Physics.Geometry.ModelType;
      _ModelAttributes.geometry = __attribute;
      t.AddAttribute(_ModelAttributes.geometry);
      t.LoadState = @LoadState.@Loaded;
   }
#pragma warning restore
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public static  Type ModelType
   {
      get
      {
         // registerModel runs on every access. _initModel runs only while the type is still at
         // LoadState Uninitialized.
         registerModel();
         if(_modelType.LoadState == @LoadState.@Uninitialized)
         {
            _initModel((EntityType)_modelType);
         }
         return _modelType;
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public override Type _ModelType
   {
      get
      {
         return ModelType;
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public override TypePath _ModelPath
   {
      get
      {
         return ModelPath;
      }
   }
   // Creates through the registered model type; the as cast gives null if that path yields another
   // type.
   public static ContactDepthOutput Create()
   {
      return ModelType.CreateInstance() as ContactDepthOutput;
   }
   public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.ContactDepthOutput"));
   public @ContactDepthOutput(@Object._OnlyAllocate t): base(t)
   {
      ;
   }
   public @ContactDepthOutput(): base()
   {
      ;
   }
   public new System.Object this[System.String name]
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
   // While a value function is set, each read calls it again and stores the result in _geometry;
   // after the setter clears it, the field is returned directly. The circular-evaluation sentinel
   // occupies the slot during the call, so a nested read of Geometry on this object from inside fn
   // does not re-enter fn, and finally restores fn even if it threw.
   public @Brick.Physics.Geometry Geometry
   {
      get
      {
         if(_geometryFn == null)
            return _geometry;
         var fn = _geometryFn;
         _geometryFn = Object._circularEvaluationSentinel<@Brick.Physics.Geometry>;
         try
         {
            _geometry = fn();
         }
         catch(CircularEvaluationException e)
         {
            // Attaches this attribute's model value to the error, keeping the caught exception as
            // inner only when its Value is set.
            throw new CircularEvaluationException(_geometryModel, e.Value is not null ? e : null);
         }
         finally
         {
            _geometryFn = fn;
         }
         return _geometry;
      }
      set
      {
         // Clearing the function makes the assigned geometry, null included, the value returned by
         // later reads.
         _geometryFn = null;
         _geometry = value;
         _triggerUpdateEvent(_ModelAttributes?.geometry);
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public @Value _geometryModel
   {
      get
      {
         return _ModelValue?.LocateElement((System.String)Brick.Name.Unsafe("geometry"));
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Boolean _geometryIsDefault
   {
      get
      {
         // True when the model value has no 'geometry' element or that element is default.
         return _geometryModel is null || _geometryModel.IsDefault;
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Boolean _geometryIsUndefined
   {
      get
      {
         // Holds from _preInitialize until the property is assigned, because a delegate to the
         // same static method compares equal.
         return _geometryFn == _undefinedFn_geometry;
      }
   }
   public static @Brick.Physics.Geometry _undefinedFn_geometry()
   {
      throw new Exception("Signal.ContactDepthOutput.geometry is undefined");
   }
   public class @ModelAttributes: _Output.ModelAttributes
   {
      public Attribute geometry;
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   private static Type _modelType;
   private static System.Boolean _isRegistered = false;
   // One-time registration guarded by a flag that is set before the call; _initModel is handed
   // over as the callback that fills the type.
   internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ContactDepthOutput", "ContactDepthOutput", typeof(ContactDepthOutput), ModelPath, _initModel); }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public @Brick.Physics.Geometry _geometry;
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Func<@Brick.Physics.Geometry> _geometryFn;
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public static @ContactDepthOutput.ModelAttributes _ModelAttributes = new @ContactDepthOutput.ModelAttributes();
#pragma warning disable
   // Binds the type's default value before _preInitialize; _initialize and the init event are left
   // to _constructor.
   public static new ContactDepthOutput _preConstructor()
   {
      var _this = new ContactDepthOutput(OnlyAllocate);
      _this._ModelValue = (EntityValue)ModelType.DefaultValue;
      _this._preInitialize();
      return _this;
   }
   public static new ContactDepthOutput _constructor()
   {
      ContactDepthOutput _this = _preConstructor();
      _this._initialize();
      _this._TriggerOnInit();
      return _this;
   }
#pragma warning restore
   #pragma warning disable
   public new void _defaultAllocator()
   {
      base._defaultAllocator();
   }
   #pragma warning restore
   public new void _preInitialize()
   {
      base._preInitialize();
      // Geometry starts as a throwing placeholder, so reading it before assignment raises
      // 'geometry is undefined'.
      _geometryFn = _undefinedFn_geometry;
   }
   #pragma warning disable
   public new void _initialize()
   {
      base._initialize();
   }
   #pragma warning restore
  #pragma warning restore
    #pragma warning disable
   public override void _TriggerOnInit()
   {
      // This prevents the node to be initialized more than once.
      if(_initialized)
         return;
      _initialized = true;
      // Only a geometry already stored in the field is initialised; a pending value function is
      // not evaluated here.
      if(_geometry is not null)
      {
         _geometry._TriggerOnInit();
      }
      // in case of dynamic children values, we need to trigger these as well.
      _TriggerDynamicChildrenOnInit();
      OnInit();
   }
   #pragma warning restore
}
