/*
 * Describes MotorForceOutput to the Brick type system: its model path, its single motor attribute,
 * and the construction and initialization methods found by reflection. Reading ModelType registers
 * the type on first use and runs _initModel once. The instance property _ModelType and Create both
 * go through ModelType, so any use of the class triggers registration.
 */
using System;
using FieldNames = Brick.Name;

namespace Brick.Signal
{
	public partial class MotorForceOutput : ForceScalarOutput, IMotorForceOutput
	{
		#region ModelType
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		static Brick.Type _modelType;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static new Brick.Type ModelType
		{
			get {
				// registerModel assigns _modelType, so it has to run before the LoadState check
				// below can read it.
				registerModel();
				// A default LoadState means the type has not been initialized yet, so _initModel
				// runs once; later reads skip it because _initModel leaves the state at
				// Loaded.
				if(_modelType.LoadState == default(LoadState))
					_initModel((EntityType)_modelType);
				return _modelType;
			}
		}
		#endregion // ModelType

		#region ModelPath
		/// <summary>
		/// The path handed to the module when the type is registered.
		/// </summary>
		public static new TypePath ModelPath = new TypePath(Path.Unsafe("Signal.MotorForceOutput"), null);
		#endregion // ModelPath

		#region ModelAttributes
		/// <summary>
		/// Holds the Attribute objects created in _initModel so that property setters can name the
		/// changed attribute in update events; motor stays null until _initModel runs.
		/// </summary>
		public class ModelAttributes : ForceScalarOutput.ModelAttributes
		{
			public Brick.Attribute motor;
		}
		/// <summary>
		/// A single static instance shared by every MotorForceOutput object.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public new static ModelAttributes _ModelAttributes = new ModelAttributes();
		#endregion // ModelAttributes
		#region Delegates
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
			// The state is set to Loading before any attributes are added and to Loaded
			// only after the last one is added.
			t.LoadState = LoadState.Loading;
			t.Doc = "Outputs the current force or torque of a motor. The unit is N for linear motors and Nm for rotational ones";
			// Reading the base ModelType here registers and loads ForceScalarOutput before this
			// type refers to its default value below.
			t.Origin = (EntityType)ForceScalarOutput.ModelType;
			// The methods are looked up by name through reflection, so renaming _constructor,
			// _preConstructor, _preInitialize or _initialize leaves these properties null.
			t.CompiledConstructor = typeof(MotorForceOutput).GetMethod("_constructor", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static));
			t.CompiledPreConstructor = typeof(MotorForceOutput).GetMethod("_preConstructor", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static));
			t.CompiledPreInitializer = typeof(MotorForceOutput).GetMethod("_preInitialize", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)));
			t.CompiledInitializer = typeof(MotorForceOutput).GetMethod("_initialize", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)));
			// Default values are produced by calling _constructor. The LINQ initializer below is a
			// parameterless static call to the same method.
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
			// Reading the motor interaction's ModelType registers that type too, if it is not yet
			// registered.
			Brick.Attribute attr_motor = new Brick.Attribute { Name = FieldNames.Unsafe("motor"), Type = Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D.ModelType };
			_ModelAttributes.motor = attr_motor;
			t.AddAttribute(attr_motor);
			t.LoadState = LoadState.Loaded;
		}
		#endregion // _initModel

		#region Constructor
		/// <summary>
		/// Overload used by _preConstructor; it only passes the allocation marker on to the base.
		/// </summary>
		public MotorForceOutput(_OnlyAllocate t) : base(t)
		{
		}
		public MotorForceOutput()
		{
		}
		/// <summary>
		/// Forwards named member access to the base indexer unchanged.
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
			// Instance access goes through the static ModelType, so it also triggers registration.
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
		/// Because of the as cast, this returns null if CreateInstance yields an object that is not
		/// a MotorForceOutput.
		/// </summary>
		public static MotorForceOutput Create() => ModelType.CreateInstance() as MotorForceOutput;

		#endregion // Modelling
	}
}
