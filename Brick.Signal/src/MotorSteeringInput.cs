/*
 * Registers MotorSteeringInput with the Brick type system: it declares the model path, the motor,
 * maxAngle and minAngle attributes, and the reflected construction methods. ModelType registers
 * the type and loads it once on first access. The backing delegates and cached values that the
 * angle and motor properties read are also declared here.
 */
using System;
using _Real = Brick._Real;
using FieldNames = Brick.Name;

namespace Brick.Signal
{
	public partial class MotorSteeringInput : Input<double>, IMotorSteeringInput
	{
		#region ModelType
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		static Brick.Type _modelType;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static new Brick.Type ModelType
		{
			get {
				registerModel();
				// The type counts as not yet loaded while LoadState still has its default value,
				// and _initModel then sets it to Loading and finally Loaded.
				if(_modelType.LoadState == default(LoadState))
					_initModel((EntityType)_modelType);
				return _modelType;
			}
		}
		#endregion // ModelType

		#region ModelPath
		/// <summary>
		/// The path under which the module registers this type.
		/// </summary>
		public static new TypePath ModelPath = new TypePath(Path.Unsafe("Signal.MotorSteeringInput"), null);
		#endregion // ModelPath

		#region ModelAttributes
		/// <summary>
		/// Each field holds the Attribute built for it in _initModel; setters pass these to update
		/// events, and they stay null before _initModel runs.
		/// </summary>
		public class ModelAttributes : _Input.ModelAttributes
		{
			public Brick.Attribute motor;
			public Brick.Attribute maxAngle;
			public Brick.Attribute minAngle;
		}
		/// <summary>
		/// Static, so every MotorSteeringInput shares these Attribute objects.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public new static ModelAttributes _ModelAttributes = new ModelAttributes();
		#endregion // ModelAttributes
		#region Delegates
		/// <summary>
		/// When non-null, Motor calls this on every read; a null value means _motor holds an
		/// assigned motor.
		/// </summary>
		public Func<Brick.Physics.Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D> _motorFn;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Brick.Physics.Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D _motor;
		/// <summary>
		/// Same role for MaxAngle, with _maxAngle holding the last evaluated or assigned value.
		/// </summary>
		public Func<double> _maxAngleFn;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public double _maxAngle;
		/// <summary>
		/// Same role for MinAngle, with _minAngle holding the last evaluated or assigned value.
		/// </summary>
		public Func<double> _minAngleFn;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public double _minAngle;
		#endregion // Delegates
		#region BaseModels
		#endregion // BaseModels

		#region _initModel
		static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "Sets the desired normalized angle of a motor/servo as a value between -1 and 1. What these values corresponds to are specified by the minAngle and maxAngle attributes respectively. The speed with which the motor will try to reach its goal is defined by the motor interaction (AngleRotationalMotorInteraction1D).";
			// The origin is the generic input type instantiated with the real number type, which
			// matches the Input<double> base class.
			t.Origin = (EntityType)_Input.ModelType.GetGenericInstance(new Brick.Type[] { _Real.ModelType });
			// Found by name through reflection; renaming any of these four methods leaves the
			// matching property null.
			t.CompiledConstructor = typeof(MotorSteeringInput).GetMethod("_constructor", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static));
			t.CompiledPreConstructor = typeof(MotorSteeringInput).GetMethod("_preConstructor", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static));
			t.CompiledPreInitializer = typeof(MotorSteeringInput).GetMethod("_preInitialize", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)));
			t.CompiledInitializer = typeof(MotorSteeringInput).GetMethod("_initialize", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)));
			// Default values are built by _constructor; the LINQ initializer is a parameterless
			// static call to it.
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
			// Requires an angle-based rotational motor interaction, a narrower type than the motor
			// in the force and velocity signals.
			Brick.Attribute attr_motor = new Brick.Attribute { Name = FieldNames.Unsafe("motor"), Type = Brick.Physics.Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D.ModelType };
			_ModelAttributes.motor = attr_motor;
			t.AddAttribute(attr_motor);
			// Both angle attributes are plain reals; nothing here checks that minAngle is below
			// maxAngle.
			Brick.Attribute attr_maxAngle = new Brick.Attribute { Name = FieldNames.Unsafe("maxAngle"), Type = _Real.ModelType };
			_ModelAttributes.maxAngle = attr_maxAngle;
			t.AddAttribute(attr_maxAngle);
			Brick.Attribute attr_minAngle = new Brick.Attribute { Name = FieldNames.Unsafe("minAngle"), Type = _Real.ModelType };
			_ModelAttributes.minAngle = attr_minAngle;
			t.AddAttribute(attr_minAngle);
			// Loaded is set only after all three attributes are registered.
			t.LoadState = LoadState.Loaded;
		}
		#endregion // _initModel

		#region Constructor
		/// <summary>
		/// Marker overload that _preConstructor uses to allocate an instance.
		/// </summary>
		public MotorSteeringInput(_OnlyAllocate t) : base(t)
		{
		}
		public MotorSteeringInput()
		{
		}
		/// <summary>
		/// Forwards named access to the base indexer without change.
		/// </summary>
		public object this[string name]
		{
			get {
				return base[name];
			}
			set {
				base[name] = value;
			}
		}
		#endregion // Constructor

		#region Properties
		#region _ModelType
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Brick.Type _ModelType
		{
			// Goes through the static ModelType, so reading it registers the type if needed.
			get {
				return ModelType;
			}
		}
		#endregion // ModelType

		#region _ModelPath
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath
		{
			get {
				return ModelPath;
			}
		}
		#endregion // ModelPath

		#endregion // Properties

		#region Modelling

		/// <summary>
		/// The as cast yields null if CreateInstance returns another type.
		/// </summary>
		public static MotorSteeringInput Create() => ModelType.CreateInstance() as MotorSteeringInput;

		#endregion // Modelling
	}
}
