/*
 * Builds a multi-attachment connector whose pairwise joints are cylindrical connectors. Each new
 * joint gets this object's translational and rotational friction coefficients, and its friction
 * stiffness and damping come from the joint's main interaction. The first read of ModelType
 * registers the type once and then fills in its model, declaring the two friction attributes with
 * a default of 0. Create goes through the model type. _constructor runs _preConstructor (allocate,
 * attach the default model value, _preInitialize), then _initialize, then _TriggerOnInit. Each
 * friction property returns either a stored value or the result of a bound function, and it guards
 * that function against re-entrant evaluation.
 */
using System;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Reflection;
using Brick.Geometry;
using Brick.Math;
using Brick.Scene;

namespace Brick.Physics.Mechanics
{
	/// <summary>
	/// MultiCylindricalConnector is a multi-attachment connector that utilizes a central attachment and multiple attachment pairs.
	/// </summary>
	public partial class MultiCylindricalConnector : MultiAttachmentConnector, IMultiCylindricalConnector
	{
		/// <summary>
		/// Only a CylindricalConnector takes the range; any other connector is ignored without
		/// error. The range is assigned before the visual is built, so the visual is made from the
		/// new range.
		/// </summary>
		public override void AddRange(Connector connector, AttachmentPairConnector.AttachmentPairRange range)
		{
			if (connector is CylindricalConnector cylindrical)
			{
				cylindrical.ValidAngleRange = range;
				cylindrical.CreateAngleRangeVisual();
			}
		}

		/// <summary>
		/// The coefficients go both onto the joint's properties and onto its friction elements.
		/// InitializeMainInteractionAndAttachments runs last, after both attachments, the
		/// interaction type and all friction values are in place.
		/// </summary>
		public override AttachmentPairConnector CreateConnector(RigidBodyAttachment attachment1, RigidBodyAttachment attachment2)
		{
			CylindricalConnector conn = CylindricalConnector.Create();
			conn.Attachment1 = attachment1;
			conn.Attachment2 = attachment2;
			conn.ConnectOrder = 0;
			conn.MainInteraction.InteractionType = "Cylindrical";
			conn.RotationalFrictionCoefficient = RotationalFrictionCoefficient;
			conn.TranslationalFrictionCoefficient = TranslationalFrictionCoefficient;
			conn.FrictionRotational.Coefficient = RotationalFrictionCoefficient;
			conn.FrictionTranslational.Coefficient = TranslationalFrictionCoefficient;

			// The four friction stiffness and damping values below are read from MainInteraction's
			// Stiffness6D and Damping6D after this call. Moving those lines above it would copy
			// whatever values those held before. Rotational friction takes the AroundTangent
			// component and translational friction takes AlongTangent.
			ImplicitConnectorGenerator.SetComplianceAndDamping(conn.MainInteraction);
			conn.FrictionRotational.Stiffness = conn.MainInteraction.Stiffness6D.AroundTangent;
			conn.FrictionTranslational.Stiffness = conn.MainInteraction.Stiffness6D.AlongTangent;
			conn.FrictionRotational.Damping = conn.MainInteraction.Damping6D.AroundTangent;
			conn.FrictionTranslational.Damping = conn.MainInteraction.Damping6D.AlongTangent;
			conn.InitializeMainInteractionAndAttachments();
			return conn;
		}

		#region constructor
		/// <summary>
		/// Allocation-only constructor, used by _preConstructor before the model value is attached
		/// and the fields are reset.
		/// </summary>
		public MultiCylindricalConnector(_OnlyAllocate a) : base(a) { }

		public MultiCylindricalConnector()
		{}
		#endregion constructor
		#region meta entity

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new object this[string name] {
			get { return base[name];}
			set { base[name] = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType => ModelType;
        
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath => ModelPath;
		#endregion meta entity


		/// <summary>
		/// The result comes from the model type rather than from new, and the as cast gives null if
		/// that instance is not a MultiCylindricalConnector.
		/// </summary>
		public static MultiCylindricalConnector Create()
		{
			return ModelType.CreateInstance() as MultiCylindricalConnector;
		}

		#region staticModel
		/// <summary>
		/// Calling registerModel here means any read registers the type first. _initModel then runs
		/// only while the load state is still Uninitialized, so later reads return the same cached
		/// type.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new Type ModelType {     get{                                registerModel();        if(_modelType.LoadState == LoadState.Uninitialized)        { _initModel((EntityType)_modelType);}        return _modelType;     }  }
		/// <summary>
		/// The state is set to Loading first and to Loaded at the end. The origin is linked to
		/// MultiAttachmentConnector's model, and the compiled constructor and initializers are
		/// found by reflection. The default value is produced by _constructor. Each friction
		/// attribute is created as a Real with value 0 and stored in the static _ModelAttributes,
		/// so the property setters can name it when raising update events.
		/// </summary>
		private static void _initModel(EntityType t)
		{ t.lDebug("Register compiled model"); t.LoadState = LoadState.Loading; t.Doc=@""; t.Origin = (EntityType)MultiAttachmentConnector.ModelType; t.CompiledConstructor=typeof(MultiCylindricalConnector).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static); t.CompiledPreConstructor=typeof(MultiCylindricalConnector).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static); t.CompiledPreInitializer=typeof(MultiCylindricalConnector).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance); t.CompiledInitializer=typeof(MultiCylindricalConnector).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance); t.DefaultValue.ValFn = _constructor; t.DefaultValue.Scope=t.Scope; t.DefaultValue.Origin=t.Origin.DefaultValue; t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor); {Brick.Attribute t0= new Brick.Attribute();t0.Name = "translationalFrictionCoefficient";t0.Type = _Real.ModelType;  Brick.Attribute a = t0;     _ModelAttributes.translationalFrictionCoefficient = a;a.Value = _Real.ModelType.CreateValue(); a.Value.Val=0;  a.Value.Name="translationalFrictionCoefficient";  t.AddAttribute(a);   }   {Brick.Attribute t0= new Brick.Attribute();t0.Name = "rotationalFrictionCoefficient";t0.Type = _Real.ModelType;  Brick.Attribute a = t0;     _ModelAttributes.rotationalFrictionCoefficient = a;a.Value = _Real.ModelType.CreateValue(); a.Value.Val=0;  a.Value.Name="rotationalFrictionCoefficient";  t.AddAttribute(a);   }   t.LoadState = LoadState.Loaded;        }
		#endregion staticModel

		#region attributes

		/// <summary>
		/// Holds the attribute handles filled by _initModel, one per friction coefficient.
		/// </summary>
		public class ModelAttributes : MultiAttachmentConnector.ModelAttributes
		{
			public Brick.Attribute translationalFrictionCoefficient;
			public Brick.Attribute rotationalFrictionCoefficient;
		}

		/// <summary>
		/// When no function is bound, the getter returns the stored field. Otherwise it caches fn's
		/// result in the field. While fn runs, the Fn field holds _circularEvaluationSentinel, so a
		/// read that re-enters this getter calls the sentinel rather than fn. A
		/// CircularEvaluationException is rethrown tagged with this attribute's model value, and
		/// finally always restores fn. The setter clears the function, so a fixed value replaces
		/// any binding, and then raises an update event. IsDefault is true when no model element
		/// exists.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _translationalFrictionCoefficient;     [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _translationalFrictionCoefficientFn;     public double TranslationalFrictionCoefficient { get { if (_translationalFrictionCoefficientFn == null) return _translationalFrictionCoefficient; var fn = _translationalFrictionCoefficientFn; _translationalFrictionCoefficientFn = _circularEvaluationSentinel<double>; try { _translationalFrictionCoefficient = fn(); } catch (CircularEvaluationException e) { throw new CircularEvaluationException(_translationalFrictionCoefficientModel, e.Value != null ? e : null); } finally { _translationalFrictionCoefficientFn = fn; } return _translationalFrictionCoefficient; } set { _translationalFrictionCoefficientFn = null;_translationalFrictionCoefficient =  value;  _triggerUpdateEvent( _ModelAttributes?.translationalFrictionCoefficient);           }}     [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _translationalFrictionCoefficientModel {get{return _ModelValue?.LocateElement("translationalFrictionCoefficient");}}      		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _translationalFrictionCoefficientIsDefault {get{return _translationalFrictionCoefficientModel==null||_translationalFrictionCoefficientModel.IsDefault;}}     		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _translationalFrictionCoefficientIsUndefined {get{return  _translationalFrictionCoefficientFn == _undefinedFn_translationalFrictionCoefficient;}}     [DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _rotationalFrictionCoefficient;     [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _rotationalFrictionCoefficientFn;     public double RotationalFrictionCoefficient { get { if (_rotationalFrictionCoefficientFn == null) return _rotationalFrictionCoefficient; var fn = _rotationalFrictionCoefficientFn; _rotationalFrictionCoefficientFn = _circularEvaluationSentinel<double>; try { _rotationalFrictionCoefficient = fn(); } catch (CircularEvaluationException e) { throw new CircularEvaluationException(_rotationalFrictionCoefficientModel, e.Value != null ? e : null); } finally { _rotationalFrictionCoefficientFn = fn; } return _rotationalFrictionCoefficient; } set { _rotationalFrictionCoefficientFn = null;_rotationalFrictionCoefficient =  value;  _triggerUpdateEvent( _ModelAttributes?.rotationalFrictionCoefficient);           }}     [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _rotationalFrictionCoefficientModel {get{return _ModelValue?.LocateElement("rotationalFrictionCoefficient");}}      		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _rotationalFrictionCoefficientIsDefault {get{return _rotationalFrictionCoefficientModel==null||_rotationalFrictionCoefficientModel.IsDefault;}}     		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _rotationalFrictionCoefficientIsUndefined {get{return  _rotationalFrictionCoefficientFn == _undefinedFn_rotationalFrictionCoefficient;}} 
		#endregion attributes

		#region constructors

		/// <summary>
		/// Yields an allocated object with its model value set and its fields reset, but not yet
		/// initialized or notified.
		/// </summary>
		public static MultiCylindricalConnector _preConstructor()
		{MultiCylindricalConnector t = new  MultiCylindricalConnector(OnlyAllocate); t._ModelValue = (EntityValue)ModelType.DefaultValue; t._preInitialize();  return t;}
		/// <summary>
		/// Order is pre-construction, then _initialize, then _TriggerOnInit, so OnInit runs on a
		/// fully initialized object.
		/// </summary>
		public static MultiCylindricalConnector _constructor()
		{MultiCylindricalConnector t = _preConstructor(); t._initialize();  t._TriggerOnInit();  return t;}

		public void _defaultAllocator()
		{
			base._defaultAllocator();
		}

		/// <summary>
		/// After the base reset, both coefficients become 0 with no bound function, so the getters
		/// return the plain field.
		/// </summary>
		public new void _preInitialize()
		{
			base._preInitialize();
			_translationalFrictionCoefficient = default(double);_translationalFrictionCoefficientFn = null; _rotationalFrictionCoefficient = default(double);_rotationalFrictionCoefficientFn = null; 
		}

		public new void _initialize()
		{
			base._initialize();
		}

		/// <summary>
		/// Evaluating either function throws. A property whose Fn is one of these reports
		/// IsUndefined as true, and reading it throws with the attribute's name.
		/// </summary>
		public static double _undefinedFn_translationalFrictionCoefficient() {throw new System.Exception("Physics.Mechanics.MultiCylindricalConnector.translationalFrictionCoefficient is undefined");}public static double _undefinedFn_rotationalFrictionCoefficient() {throw new System.Exception("Physics.Mechanics.MultiCylindricalConnector.rotationalFrictionCoefficient is undefined");}
		#endregion constructors

		#region trigger

		/// <summary>
		/// The _initialized flag makes this run once per object. Child objects and dynamic children
		/// are triggered before OnInit, so OnInit sees them already initialized. Null children are
		/// skipped.
		/// </summary>
		public override void _TriggerOnInit()
		{
			if (_initialized) return;
			_initialized = true;
			if (_centralAttachment!=null) _centralAttachment._TriggerOnInit();if (_stiffness6D!=null) _stiffness6D._TriggerOnInit();if (_damping6D!=null) _damping6D._TriggerOnInit();
			if (_attachments!=null) _attachments._TriggerOnInit();if (_pairwiseRanges!=null) _pairwiseRanges._TriggerOnInit();
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}
		#endregion trigger
		public static TypePath ModelPath=new TypePath(Path.Unsafe("Physics.Mechanics.MultiCylindricalConnector"));		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public new static ModelAttributes _ModelAttributes = new ModelAttributes();		
		private static bool _isRegistered = false;
		/// <summary>
		/// The _isRegistered flag makes registration happen once. Until then _modelType stays null,
		/// which is why ModelType calls this before reading it.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.MultiCylindricalConnector", "MultiCylindricalConnector", typeof(MultiCylindricalConnector), ModelPath, _initModel); }
		private static Type _modelType = null;

	}



}
