/*
 * Registers MotorVelocityInput with the Brick type system: its model path, its single motor
 * attribute, and the construction methods found by reflection. ModelType registers the type and
 * runs _initModel once on first access, and both _ModelType and Create depend on it. The motor
 * delegate and cached motor read by the Motor property are declared here.
 */
using System;
using FieldNames = Brick.Name;

namespace Brick.Signal
{
	public partial class MotorVelocityInput : VelocityInput, IMotorVelocityInput
	{
		#region ModelType
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		static Brick.Type _modelType;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static new Brick.Type ModelType
		{
			get {
				// Must run first, because it is what assigns _modelType before the LoadState test.
				registerModel();
				if(_modelType.LoadState == default(LoadState))
					_initModel((EntityType)_modelType);
				return _modelType;
			}
		}
		#endregion // ModelType

		#region ModelPath
		/// <summary>
		/// The path passed to the module at registration.
		/// </summary>
		public static new TypePath ModelPath = new TypePath(Path.Unsafe("Signal.MotorVelocityInput"), null);
		#endregion // ModelPath

		#region ModelAttributes
		/// <summary>
		/// Extends the base attribute set with motor, which _initModel fills in and the Motor
		/// setter reports in update events.
		/// </summary>
		public class ModelAttributes : VelocityInput.ModelAttributes
		{
			public Brick.Attribute motor;
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public new static ModelAttributes _ModelAttributes = new ModelAttributes();
		#endregion // ModelAttributes
		#region Delegates
		/// <summary>
		/// A non-null delegate is evaluated on every Motor read; null means _motor holds an
		/// assigned motor.
		/// </summary>
		public Func<Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D> _motorFn;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D _motor;
		#endregion // Delegates
		#region BaseModels
		#endregion // BaseModels

		#region _initModel
		static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "Sets the (signed) speed of a motor (angular speed if rotational motor) Units are m/s for linear actuators, and rad/s for rotational motors.";
			// Reading VelocityInput.ModelType registers and loads the base type before its default
			// value is used below.
			t.Origin = (EntityType)VelocityInput.ModelType;
			// Looked up by name, so the four method names must match the declarations in the other
			// part of this class.
			t.CompiledConstructor = typeof(MotorVelocityInput).GetMethod("_constructor", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static));
			t.CompiledPreConstructor = typeof(MotorVelocityInput).GetMethod("_preConstructor", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static));
			t.CompiledPreInitializer = typeof(MotorVelocityInput).GetMethod("_preInitialize", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)));
			t.CompiledInitializer = typeof(MotorVelocityInput).GetMethod("_initialize", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)));
			// Default values come from _constructor, and the LINQ initializer calls it with no
			// arguments.
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
			// Accepts any linear or rotational motor interaction, since only Speed is used.
			Brick.Attribute attr_motor = new Brick.Attribute { Name = FieldNames.Unsafe("motor"), Type = Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D.ModelType };
			_ModelAttributes.motor = attr_motor;
			t.AddAttribute(attr_motor);
			t.LoadState = LoadState.Loaded;
		}
		#endregion // _initModel

		#region Constructor
		/// <summary>
		/// Allocation-only overload that _preConstructor calls.
		/// </summary>
		public MotorVelocityInput(_OnlyAllocate t) : base(t)
		{
		}
		public MotorVelocityInput()
		{
		}
		/// <summary>
		/// Passes named access straight to the base indexer.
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
			get {
				return ModelType;
			}
		}
		#endregion // ModelType

		#region _ModelPath
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath
		{
			// Returns the shared static path, the same object for every instance.
			get {
				return ModelPath;
			}
		}
		#endregion // ModelPath

		#endregion // Properties

		#region Modelling

		/// <summary>
		/// Yields null, through the as cast, if CreateInstance returns something other than a
		/// MotorVelocityInput.
		/// </summary>
		public static MotorVelocityInput Create() => ModelType.CreateInstance() as MotorVelocityInput;

		#endregion // Modelling
	}
}
