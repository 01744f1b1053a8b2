/*
 * Builds a multi-attachment connector whose pairwise joints are hinge connectors. Each new joint
 * gets this object's rotational friction coefficient, and its rotational friction stiffness and
 * damping come from the joint's main interaction. The first read of ModelType registers the type
 * once and fills in its model, declaring one friction attribute with a default of 0. Create goes
 * through the model type. _constructor runs allocation, _preInitialize, _initialize and then
 * _TriggerOnInit in that order. The friction property returns either a stored value or the result
 * of a bound function, with a guard against re-entrant evaluation.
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
	/// MultiHingeConnector is a multi-attachment connector that utilizes a central attachment and multiple attachment pairs.
	/// </summary>
	public partial class MultiHingeConnector : MultiAttachmentConnector, IMultiHingeConnector
	{
		/// <summary>
		/// Only a HingeConnector takes the range; other connectors are ignored. The range is set
		/// before the visual is built from it.
		/// </summary>
		public override void AddRange(Connector connector, AttachmentPairConnector.AttachmentPairRange range)
		{
			if (connector is HingeConnector hinge)
			{
				hinge.ValidAngleRange = range;
				hinge.CreateAngleRangeVisual();
			}
		}

		/// <summary>
		/// Only rotational friction is copied, onto both the joint property and its friction
		/// element. InitializeMainInteractionAndAttachments comes last, after the attachments,
		/// interaction type and friction values are set.
		/// </summary>
		public override AttachmentPairConnector CreateConnector(RigidBodyAttachment attachment1, RigidBodyAttachment attachment2)
		{
			HingeConnector conn = HingeConnector.Create();
			conn.Attachment1 = attachment1;
			conn.Attachment2 = attachment2;

			conn.MainInteraction.InteractionType = "Hinge";

			conn.RotationalFrictionCoefficient = RotationalFrictionCoefficient;
			conn.FrictionRotational.Coefficient = RotationalFrictionCoefficient;

			// FrictionRotational reads the AroundTangent stiffness and damping after this call
			// fills MainInteraction. Reading them before it would copy the earlier values.
			ImplicitConnectorGenerator.SetComplianceAndDamping(conn.MainInteraction);
			conn.FrictionRotational.Stiffness = conn.MainInteraction.Stiffness6D.AroundTangent;
			conn.FrictionRotational.Damping = conn.MainInteraction.Damping6D.AroundTangent;
			conn.InitializeMainInteractionAndAttachments();
			return conn;
		}

		#region constructor
		public MultiHingeConnector(_OnlyAllocate a) : base(a) { }

		public MultiHingeConnector()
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
		/// The instance comes from the model type, and the as cast yields null if it is of another
		/// type.
		/// </summary>
		public static MultiHingeConnector Create()
		{
			return ModelType.CreateInstance() as MultiHingeConnector;
		}

		#region staticModel
		/// <summary>
		/// The type is registered on first read, and _initModel runs only while the load state is
		/// Uninitialized.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public new static Type ModelType {     get{                                registerModel();        if(_modelType.LoadState == LoadState.Uninitialized)        { _initModel((EntityType)_modelType);}        return _modelType;     }  }
		/// <summary>
		/// The state moves from Loading to Loaded. The origin becomes MultiAttachmentConnector's
		/// model, and the compiled constructor and initializers are found by reflection. One Real
		/// attribute with value 0 is added and stored in _ModelAttributes for update events.
		/// </summary>
		private static void _initModel(EntityType t)
		{ t.lDebug("Register compiled model"); t.LoadState = LoadState.Loading; t.Doc=@""; t.Origin = (EntityType)MultiAttachmentConnector.ModelType; t.CompiledConstructor=typeof(MultiHingeConnector).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static); t.CompiledPreConstructor=typeof(MultiHingeConnector).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static); t.CompiledPreInitializer=typeof(MultiHingeConnector).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance); t.CompiledInitializer=typeof(MultiHingeConnector).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance); t.DefaultValue.ValFn = _constructor; t.DefaultValue.Scope=t.Scope; t.DefaultValue.Origin=t.Origin.DefaultValue; t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor); {Brick.Attribute t0= new Brick.Attribute();t0.Name = "rotationalFrictionCoefficient";t0.Type = _Real.ModelType;  Brick.Attribute a = t0;     _ModelAttributes.rotationalFrictionCoefficient = a;a.Value = _Real.ModelType.CreateValue(); a.Value.Val=0;  a.Value.Name="rotationalFrictionCoefficient";  t.AddAttribute(a);   }   t.LoadState = LoadState.Loaded;        }
		#endregion staticModel

		#region attributes

		public class ModelAttributes : MultiAttachmentConnector.ModelAttributes
		{
			public Brick.Attribute rotationalFrictionCoefficient;
		}

		/// <summary>
		/// Without a bound function, the getter returns the field. With one, it stores fn's result,
		/// swapping in _circularEvaluationSentinel during the call so a re-entrant read does not
		/// call fn again. It rethrows a circular-evaluation error tagged with this attribute's
		/// model value and restores fn in finally. The setter drops any binding, stores the value
		/// and raises an update event.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _rotationalFrictionCoefficient;     [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _rotationalFrictionCoefficientFn;     public double RotationalFrictionCoefficient { get { if (_rotationalFrictionCoefficientFn == null) return _rotationalFrictionCoefficient; var fn = _rotationalFrictionCoefficientFn; _rotationalFrictionCoefficientFn = _circularEvaluationSentinel<double>; try { _rotationalFrictionCoefficient = fn(); } catch (CircularEvaluationException e) { throw new CircularEvaluationException(_rotationalFrictionCoefficientModel, e.Value != null ? e : null); } finally { _rotationalFrictionCoefficientFn = fn; } return _rotationalFrictionCoefficient; } set { _rotationalFrictionCoefficientFn = null;_rotationalFrictionCoefficient =  value;  _triggerUpdateEvent( _ModelAttributes?.rotationalFrictionCoefficient);           }}     [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _rotationalFrictionCoefficientModel {get{return _ModelValue?.LocateElement("rotationalFrictionCoefficient");}}      		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _rotationalFrictionCoefficientIsDefault {get{return _rotationalFrictionCoefficientModel==null||_rotationalFrictionCoefficientModel.IsDefault;}}     		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _rotationalFrictionCoefficientIsUndefined {get{return  _rotationalFrictionCoefficientFn == _undefinedFn_rotationalFrictionCoefficient;}} 
		#endregion attributes

		#region constructors

		public static MultiHingeConnector _preConstructor()
		{MultiHingeConnector t = new  MultiHingeConnector(OnlyAllocate); t._ModelValue = (EntityValue)ModelType.DefaultValue; t._preInitialize();  return t;}
		/// <summary>
		/// Initialization finishes before _TriggerOnInit, so OnInit sees a ready object.
		/// </summary>
		public static MultiHingeConnector _constructor()
		{MultiHingeConnector t = _preConstructor(); t._initialize();  t._TriggerOnInit();  return t;}

		public void _defaultAllocator()
		{
			base._defaultAllocator();
		}

		/// <summary>
		/// The coefficient is reset to 0 with no bound function after the base reset.
		/// </summary>
		public new void _preInitialize()
		{
			base._preInitialize();
			_rotationalFrictionCoefficient = default(double);_rotationalFrictionCoefficientFn = null; 
		}

		public new void _initialize()
		{
			base._initialize();
		}

		/// <summary>
		/// Throws when evaluated. Binding it makes IsUndefined true and makes reads of the property
		/// throw.
		/// </summary>
		public static double _undefinedFn_rotationalFrictionCoefficient() {throw new System.Exception("Physics.Mechanics.MultiHingeConnector.rotationalFrictionCoefficient is undefined");}
		#endregion constructors

		#region trigger

		/// <summary>
		/// Runs once per object because of _initialized. Non-null children and dynamic children are
		/// triggered before OnInit.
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
		public static TypePath ModelPath=new TypePath(Path.Unsafe("Physics.Mechanics.MultiHingeConnector"));		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public new static ModelAttributes _ModelAttributes = new ModelAttributes();		
		private static bool _isRegistered = false;
		/// <summary>
		/// The _isRegistered flag makes registration happen once and sets _modelType, which
		/// ModelType reads.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.MultiHingeConnector", "MultiHingeConnector", typeof(MultiHingeConnector), ModelPath, _initModel); }
		private static Type _modelType = null;

	}



}
