/*
 * Exposes a distance signal for a contact geometry. When the inherited isValid flag is set, it
 * maps LocalParentPosition through the geometry's parent into world space, measures the distance
 * to the last stored contact position, and subtracts lastMeasurement; otherwise it returns
 * MaxReach. Each of the two attributes holds either a fixed value or a compute function, and lazy
 * getters guard that function against circular evaluation. The model type is registered once and
 * described on first access to ModelType. Construction runs _preConstructor, then _initialize,
 * then _TriggerOnInit.
 */
using System;
using Brick.Math;
using Brick;

namespace Brick.Signal
{
 using Serilog;
 using System.Numerics;
 using System.Diagnostics;
 
 /// <summary>
 /// Outputs the distance between the deepest contact point of the geometry and a local position. If not in contact, maxReach will be returned.
 /// </summary>
 public partial class ContactDistanceOutput : ContactDepthOutput, IContactDistanceOutput
 {
                /// <summary>
                /// Assigned by registerModel and filled in by _initModel the first time ModelType
                /// sees it still Uninitialized.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                private static Type _modelType;
                
    
     public static new TypePath ModelPath = new TypePath(Path.Unsafe("Signal.ContactDistanceOutput"));
    
     private static bool _isRegistered = false;
     /// <summary>
     /// The flag is set before RegisterCompiledType is called, so a re-entrant call made during
     /// registration returns early instead of registering twice.
     /// </summary>
     internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ContactDistanceOutput", "ContactDistanceOutput", typeof(ContactDistanceOutput), ModelPath, _initModel); }

    // Attributes
        
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        
    public Vec3 _localParentPosition;
        
    /// <summary>
    /// When non-null, each read of LocalParentPosition calls this function and caches the result in
    /// _localParentPosition; null means the stored field is current. After _preInitialize it points
    /// at _undefinedFn_localParentPosition, so reads throw until a value or function is assigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        
    public Func<Vec3> _localParentPositionFn;
        
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        
    public double _maxReach;
        
    /// <summary>
    /// Same contract as _localParentPositionFn, for MaxReach.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        
    public Func<double> _maxReachFn;
            /// <summary>
            /// The Attribute descriptors created in _initModel are stored here, and the setters
            /// pass them to _triggerUpdateEvent so change notifications identify the attribute.
            /// </summary>
            public class ModelAttributes : ContactDepthOutput.ModelAttributes
            {
                
                public Attribute localParentPosition;
                
                public Attribute maxReach;
                

            }
        
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public new static ModelAttributes _ModelAttributes = new ModelAttributes();
        
	
	/// <summary>
	/// World-space point written by SetContactPosition. It starts at the origin, so a valid read
	/// made before any contact was stored measures from (0,0,0).
	/// </summary>
	internal Vec3 lastContactPosition = new Vec3(0, 0, 0);
	
	public void SetContactPosition(Vec3 worldPosition)
	{
		this.lastContactPosition = worldPosition;
	}
	
	public override double GetData()
	{
		// When isValid is false, no contact data is used and the result is MaxReach alone.
		if (! this.isValid){
			return this.MaxReach;
		}else{
			// Example: the parent maps local (0,0,1) to world (0,0,1) and the contact is (0,0,4),
			// giving a distance of 3; with lastMeasurement 0.5 the result is 2.5.
			return this.Geometry.Parent.pointToWorld(this.LocalParentPosition).distance(lastContactPosition) - lastMeasurement;
		}
	}

	public ContactDistanceOutput(Object._OnlyAllocate t) : base(t)
	{
	}

	public ContactDistanceOutput()
	{
	}

	/// <summary>
	/// Hides the base indexer but only forwards to it, so attribute access by name behaves as in
	/// ContactDepthOutput.
	/// </summary>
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
    
}
}

#region AttributeAccessors
namespace Brick.Signal
{
 using Serilog;
 using System.Numerics;
 using System.Diagnostics;
 
 public partial class ContactDistanceOutput
 {
 
        
    /// <completionlist cref="Brick.Math.Vec3"/>
    public Vec3 LocalParentPosition
    {
        get
        {
            if (_localParentPositionFn == null)
            {
                return _localParentPosition;
            }
            var compute = _localParentPositionFn;
            // While compute runs, a re-entrant read of this same attribute reaches the sentinel
            // instead of recursing into compute.
            _localParentPositionFn = _circularEvaluationSentinel<Vec3>;
            try
            {
                _localParentPosition = compute();
            }
            catch (CircularEvaluationException e)
            {
                // The exception is rethrown against this attribute's model value; the caught
                // exception is chained as inner only when it carries a Value.
                throw new CircularEvaluationException(this._localParentPositionModel, e.Value != null ? e : null);
            }
            finally
            {
                // Restored even when compute throws, so the attribute stays function-driven and
                // every later read recomputes.
                _localParentPositionFn = compute;
            }
            return _localParentPosition;
        }
        set
        {
            // Clearing the function first makes the assigned value win over any earlier binding or
            // undefined placeholder.
            _localParentPositionFn = null;
            _localParentPosition = value;
            _triggerUpdateEvent(_ModelAttributes?.localParentPosition);
        }
    }
    
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _localParentPositionModel
    {
        get
        {
            // Null when the instance has no model value.
            return this._ModelValue?.LocateElement(Brick.Name.Unsafe("localParentPosition"));
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _localParentPositionIsDefault
    {
        get
        {
            // Counts as default when there is no model element for the attribute.
            return this._localParentPositionModel == null || this._localParentPositionModel.IsDefault;
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _localParentPositionIsUndefined
    {
        get
        {
            // True only while the placeholder installed by _preInitialize is still in place;
            // assigning a value or another function makes it false.
            return this._localParentPositionFn == _undefinedFn_localParentPosition;
        }
    }
        
    public double MaxReach
    {
        get
        {
            if (_maxReachFn == null)
            {
                return _maxReach;
            }
            var compute = _maxReachFn;
            // Same circular-evaluation guard as LocalParentPosition: sentinel during compute,
            // rewrap on cycle, restore in finally.
            _maxReachFn = _circularEvaluationSentinel<double>;
            try
            {
                _maxReach = compute();
            }
            catch (CircularEvaluationException e)
            {
                throw new CircularEvaluationException(this._maxReachModel, e.Value != null ? e : null);
            }
            finally
            {
                _maxReachFn = compute;
            }
            return _maxReach;
        }
        set
        {
            // Clears any compute function so the fixed reach is returned from now on.
            _maxReachFn = null;
            _maxReach = value;
            _triggerUpdateEvent(_ModelAttributes?.maxReach);
        }
    }
    
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _maxReachModel
    {
        get
        {
            return this._ModelValue?.LocateElement(Brick.Name.Unsafe("maxReach"));
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _maxReachIsDefault
    {
        get
        {
            return this._maxReachModel == null || this._maxReachModel.IsDefault;
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _maxReachIsUndefined
    {
        get
        {
            // True only until MaxReach is assigned a value or function after _preInitialize.
            return this._maxReachFn == _undefinedFn_maxReach;
        }
    }
 
 }
}
#endregion



#region Constructors
namespace Brick.Signal
{
 using Serilog;
 using System.Numerics;
 using System.Diagnostics;
 
 public partial class ContactDistanceOutput
 {
 /// <summary>
 /// Create a new instance of ContactDistanceOutput. This method can be called from anywhere.
 /// </summary>
 public static new ContactDistanceOutput Create() => ModelType.CreateInstance() as ContactDistanceOutput;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType
    {
        get
        {
            return ModelType;
        }
    }

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath
    {
        get
        {
            return ModelPath;
        }
    }
 
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public new static Type ModelType
    {
        get
        {
            // Registers on demand, then describes the type the first time it is found
            // Uninitialized, so Create and _preConstructor always see the attributes.
            registerModel();
            if (_modelType.LoadState == LoadState.Uninitialized)
            {
                _initModel((EntityType) _modelType);
            }
            return _modelType;
        }
    }
    
    static void _initModel(EntityType t)
    {
        t.lDebug("Register compiled model");
        // Loading is set before the attributes are added and Loaded only after, so the
        // state reflects an unfinished type while _initModel runs.
        t.LoadState = LoadState.Loading;
        t.Doc = @"Outputs the distance between the deepest contact point of the geometry and a local position. If not in contact, maxReach will be returned.";
        // Links this model type to ContactDepthOutput's, and the default value below to that
        // type's default value.
        t.Origin = (EntityType) ContactDepthOutput.ModelType;
        // These lookups are by method name, so renaming _constructor, _preConstructor,
        // _preInitialize or _initialize leaves the matching entry null.
        t.CompiledConstructor = typeof(global::Brick.Signal.ContactDistanceOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(global::Brick.Signal.ContactDistanceOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(global::Brick.Signal.ContactDistanceOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(global::Brick.Signal.ContactDistanceOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        // The type's default value is produced by _constructor, which runs the full construction
        // sequence.
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
        var localParentPositionAttribute = new Attribute
        {
        Name = Brick.Name.Unsafe("localParentPosition"),
        
			Type = Vec3.ModelType
        };
		// Stored before AddAttribute so the LocalParentPosition setter can report this exact
		// descriptor.
		_ModelAttributes.localParentPosition = localParentPositionAttribute;
        t.AddAttribute(localParentPositionAttribute);
        var maxReachAttribute = new Attribute
        {
        Name = Brick.Name.Unsafe("maxReach"),
        
			Type = _Real.ModelType
        };
		_ModelAttributes.maxReach = maxReachAttribute;
        t.AddAttribute(maxReachAttribute);
        // Set only after both attributes are added; until then the type reads as Loading.
        t.LoadState = LoadState.Loaded;
    }
 /// <summary>
 /// Default unmanaged constructor for ContactDistanceOutput. This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public static ContactDistanceOutput _preConstructor()
 {
 // Allocates without running the normal constructor body, then binds the type's default model
 // value before _preInitialize runs.
 var __element = new ContactDistanceOutput(Object.OnlyAllocate){_ModelValue = (EntityValue) ModelType.DefaultValue};
 __element._preInitialize();
 return __element;
    }
 /// <summary>
 /// Default all-in-one constructor for ContactDistanceOutput. This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public static ContactDistanceOutput _constructor()
 {
 // The order matters: attributes are set to undefined placeholders first, then initialized, then
 // OnInit fires.
 ContactDistanceOutput __0 = _preConstructor();
 __0._initialize();
 __0._TriggerOnInit();
 return __0;
 }
 /// <summary>
 /// [DEFAULT!] implicit constructor for ContactDistanceOutput. This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public void _defaultAllocator()
 {
 base._defaultAllocator();
 }
 /// <summary>
 /// Implicit constructor for ContactDistanceOutput, from Brick.Signal.ContactDepthOutput.
 /// This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public new void _preInitialize()
 {
 base._preInitialize();
 // Both attributes throw when read until a value or function is assigned.
 _localParentPositionFn = _undefinedFn_localParentPosition;
 _maxReachFn = _undefinedFn_maxReach;
 }
 /// <summary>
 /// Default Initializer for ContactDistanceOutput. This method should not be called from user code. Use 'Create' instead.
 /// </summary>
 public new void _initialize()
 {
 base._initialize();
 }
 public static Vec3 _undefinedFn_localParentPosition()
 {
 throw new Exception("Signal.ContactDistanceOutput.localParentPosition is undefined");
 }
 public static double _undefinedFn_maxReach()
 {
 throw new Exception("Signal.ContactDistanceOutput.maxReach is undefined");
 }
 /// <summary>
 /// Recursively calls OnInit for newly initialized Entities
 /// </summary>
 public override void _TriggerOnInit()
 {
// The _initialized guard makes OnInit run at most once per instance, even when the same object is
// reached through several parents.
if (this._initialized)
return;
 this._initialized = true;
 // The geometry child is initialized first, then dynamic children, and only then this object's
 // OnInit.
 if (this._geometry != null)
 this._geometry._TriggerOnInit();
base._TriggerDynamicChildrenOnInit();
this.OnInit();
 }
 }
}
#endregion
