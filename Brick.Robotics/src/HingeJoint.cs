/*
 * Defines a hinge-based joint model and registers its model type once, on first access.
 * Construction runs in a fixed order: _constructor calls _preConstructor, which allocates the
 * object, attaches the type's default value and resets fields in _preInitialize. It then calls
 * _initialize, which links the inherited connector to HingeConnector, and finally _TriggerOnInit.
 * HingeConnector is computed lazily from a stored function, with re-entrant reads caught as
 * circular evaluation. SetPosition passes the joint position on as the hinge angle.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Numerics;
using System.Reflection;
using System.Collections;
using System.Diagnostics;
using Brick;
using Brick.Math;
using BindingFlags = System.Reflection.BindingFlags;
using Brick.Scene;
using Brick.Signal;
using Brick.Physics.Mechanics;


namespace Brick.Robotics
{
public partial class HingeJoint : Joint, IHingeJoint
{

	public static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.HingeJoint"), null);
	/// <summary>
	/// The flag is set before RegisterCompiledType is called, so a nested call made while
	/// registration is still running returns at once instead of registering twice. _initModel is
	/// passed along as the type's declaration callback.
	/// </summary>
	internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("HingeJoint", "HingeJoint", typeof(HingeJoint), ModelPath, _initModel); }

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public static HingeJoint.ModelAttributes _ModelAttributes = new HingeJoint.ModelAttributes();
	
	private static bool _isRegistered = false;
	
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static Type _modelType;
	
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Brick.Physics.Mechanics.HingeConnector _hingeConnector;
	
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Func<Brick.Physics.Mechanics.HingeConnector> _hingeConnectorFn;

	public class ModelAttributes : Joint.ModelAttributes
	{
		public Attribute hingeConnector;
	}


	public override void SetPosition(double newPosition)
	{
		base.SetPosition(newPosition);
		// The base position is updated first, and then the same value goes to the connector's
		// Angle. Reading HingeConnector here may evaluate its lazy function.
		HingeConnector.Angle = newPosition;
	}

	public HingeJoint(_OnlyAllocate c) : base(c) { }

	public HingeJoint() { }

	/// @get: Gets the value of a named child `this.?(name)`.
	/// @set: Adds or updates a named child to `this.$name`.
	public new object this[string name]
	{
		get { return base[name]; }
		set { base[name] = value; }
	}

	
	/// @implementation Node
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override Type _ModelType
	{
		get { return ModelType; }
	}
	
	/// @implementation Node
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override TypePath _ModelPath
	{
		get { return ModelPath; }
	}
	
	public static HingeJoint Create() { return ModelType.CreateInstance() as HingeJoint; }


	[DebuggerBrowsable(DebuggerBrowsableState.Never)] // Avoid visual recursion in the debugger.
	public static Type ModelType
	{
		get
		{
			// Registration has to run first, because _modelType is unset until registerModel has
			// executed.
			registerModel();
			// The type is declared once, on first access; after that its load state is no longer
			// Uninitialized.
			if (_modelType.LoadState == LoadState.Uninitialized)
			{
				_initModel((EntityType)_modelType);
			}
			return _modelType;
		}
	}


	private static void _initModel(EntityType t) /// Declare the model type (but not its properties).
	{
		t.lDebug("Register compiled model");
		// It is marked Loading before its defaults are filled in, and Loaded only at the end.
		t.LoadState = LoadState.Loading;
		t.Doc = "A HingeJoint is connecting two Segments with a Hinge.";
		t.Origin = (EntityType)Joint.ModelType;
		// These members are looked up by name through reflection, so renaming _constructor,
		// _preConstructor, _preInitialize or _initialize makes these lookups fail. The first two
		// are static and the last two are instance methods, which is why the binding flags differ.
		t.CompiledConstructor = typeof(HingeJoint).GetMethod("_constructor", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static);
		t.CompiledPreConstructor = typeof(HingeJoint).GetMethod("_preConstructor", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static);
		t.CompiledPreInitializer = typeof(HingeJoint).GetMethod("_preInitialize", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
		t.CompiledInitializer = typeof(HingeJoint).GetMethod("_initialize", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
		// The type's default value is produced by running the full _constructor chain.
		t.DefaultValue.ValFn = HingeJoint._constructor;
		t.DefaultValue.Scope = t.Scope;
		t.DefaultValue.Origin = t.Origin.DefaultValue;
		t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
		/// ### Declare model properties.
		var a_hingeConnector = new Attribute()
		{
			Name = Brick.Name.Unsafe("hingeConnector"),
			Type = Brick.Physics.Mechanics.HingeConnector.ModelType,
		};
		_ModelAttributes.hingeConnector = a_hingeConnector;
		// Until something else sets it, the attribute's default is a typed Null value rather than
		// a connector.
		a_hingeConnector.Value = new Null(Brick.Physics.Mechanics.HingeConnector.ModelType) /* HingeConnector */ { Name = Brick.Name.Unsafe("hingeConnector") };
		t.AddAttribute(a_hingeConnector);
		/// Load the defaults into the Model/body.
		/// Value/this.connector
		var v_connector = new ValueRef(){
			Name = Brick.Name.Unsafe("connector"),
			Target = (TypePath) "this.hingeConnector",
			Type = Brick.Physics.Mechanics.HingeConnector.ModelType,
			Declaration = "this.hingeConnector",
		};
		// The inherited connector attribute defaults to a reference to this.hingeConnector. The
		// same link is made at runtime in _initialize.
		t.DefaultValue.Set("connector", v_connector);
		t.LoadState = LoadState.Loaded;

	}
	
	/// HingeConnector
	public Brick.Physics.Mechanics.HingeConnector HingeConnector
	{
		get {
			// With no function stored, the field holds a fixed value set through the setter or by
			// _preInitialize.
			if (_hingeConnectorFn == null) { return _hingeConnector; }
			var oldFn = _hingeConnectorFn;
			// While oldFn runs, a sentinel takes its place, so a nested read of this property hits
			// the sentinel instead of recursing. For example, oldFn reading another joint whose
			// function reads this one back would end there. The CircularEvaluationException is
			// then rethrown tagged with this attribute's model element.
			_hingeConnectorFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.HingeConnector>;
			try
			{
				_hingeConnector = oldFn();
			}
			catch (CircularEvaluationException cee) { throw new CircularEvaluationException(_hingeConnectorModel, cee.Value != null ? cee : null); }
			finally { _hingeConnectorFn = oldFn; }
			return _hingeConnector;
		}
		// Setting a value drops the function, so later reads return this value directly. The
		// update event receives the attribute descriptor.
		set { _hingeConnectorFn = null; _hingeConnector = value; _triggerUpdateEvent(_ModelAttributes?.hingeConnector); }
	}
	
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Value _hingeConnectorModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("hingeConnector")); } }
	
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool _hingeConnectorIsDefault { get { return _hingeConnectorModel == null || _hingeConnectorModel.IsDefault; } }
	
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool _hingeConnectorIsUndefined { get { return _hingeConnectorFn == new Func<Brick.Physics.Mechanics.HingeConnector>(_undefinedFn_hingeConnector); } }
	

	public static HingeJoint _preConstructor()
	{
		// The OnlyAllocate constructor skips normal construction. The shared default model value
		// is attached before the fields are reset.
		var obj = new HingeJoint(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
		obj._preInitialize(); return obj;
	}
	
	public static HingeJoint _constructor()
	{
		var obj = _preConstructor();
		obj._initialize();
		obj._TriggerOnInit();
		return obj;
	}

	public void _defaultAllocator()
	{
		base._defaultAllocator();
	}

	public void _preInitialize() /// Field initializer
	{
		base._preInitialize();
		_hingeConnector = null;
		_hingeConnectorFn = null;
		// Marks connector as undefined so that _initialize can tell whether anything supplied a
		// definition in between.
		_connectorFn = _undefinedFn_connector;
	}

	public void _initialize() /// Field updater
	{
		// If connector is still the undefined marker, it becomes a lazy read of HingeConnector.
		// This happens before the base initializer runs.
		if (_connectorFn == new Func<AttachmentPairConnector>(_undefinedFn_connector)) _connectorFn = () => HingeConnector;
		base._initialize();
	}
	
	public static Brick.Physics.Mechanics.HingeConnector _undefinedFn_hingeConnector() { throw new Exception("Robotics.HingeJoint.hingeConnector is undefined"); }
	
	public override void _TriggerOnInit()
	{
		// The flag is set before any children are visited, which makes repeated or cyclic calls
		// return immediately.
		if (_initialized) { return; } _initialized = true;
		/// Call OnInit() on all dynamic children recursively.
		// __DYNAMIC__: Attribute connector
		if (_connector != null) { _connector._TriggerOnInit(); }
		// __DYNAMIC__: Attribute segment1
		if (_segment1 != null) { _segment1._TriggerOnInit(); }
		// __DYNAMIC__: Attribute segment2
		if (_segment2 != null) { _segment2._TriggerOnInit(); }
		// __DYNAMIC__: Attribute attachmentStiffness
		if (_attachmentStiffness != null) { _attachmentStiffness._TriggerOnInit(); }
		// __DYNAMIC__: Attribute attachmentDamping
		if (_attachmentDamping != null) { _attachmentDamping._TriggerOnInit(); }
		// __DYNAMIC__: Attribute inputSignalType
		if (_inputSignalType != null) { _inputSignalType._TriggerOnInit(); }
		// __DYNAMIC__: Attribute communicationProtocol
		if (_communicationProtocol != null) { _communicationProtocol._TriggerOnInit(); }
		// __DYNAMIC__: Attribute hingeConnector
		if (_hingeConnector != null) { _hingeConnector._TriggerOnInit(); }
		_TriggerDynamicChildrenOnInit();
		// OnInit runs last, after every child listed here and every dynamic child has received its
		// own init call.
		OnInit();
	}
	
}

}
