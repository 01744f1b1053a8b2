/*
 * Builds and tracks a chain of segments and joints for a manipulator, and registers the class as a
 * compiled model type. The chain is built outward from a segment. GetOrCreateNextExternalJoint
 * finds or makes the joint for an attachment-pair connector, and GetOrCreateNextExternalSegment
 * finds or makes the segment on that joint's far side. ConnectSegmentAndJoint fills the empty ends
 * of each. Both lookups try an existing entry first, then a caller-supplied external one matched
 * by ExternalReference or name, and only then create one through Robot. The model section
 * registers the type lazily, at most once, and builds each instance as allocate, pre-initialize,
 * initialize, then a one-time OnInit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Brick.Scene;

namespace Brick.Robotics
{
    /// <summary>
    /// A linear structure of Segments, connected by Joints.
    /// </summary>
    public partial class RobotArm : Manipulator, IRobotArm
    {          
        /// <summary>
        /// Kept in insertion order: OnInit adds child segments in the order _Values yields them,
        /// and the chain-building methods append each newly linked segment.
        /// </summary>
        protected   List<Robotics.Segment>      _segments = new List<Robotics.Segment>();      
        public List<Robotics.Segment>  Segments => _segments;
        /// <summary>
        /// Returns whichever end of the joint is not prevSegment. If Segment1 is prevSegment,
        /// Segment2 is returned even when null. If Segment1 is null and prevSegment is not, null is
        /// returned, which GetOrCreateNextExternalSegment treats as an unlinked far side.
        /// </summary>
        public Robotics.Segment GetOtherSegment(Robotics.Segment prevSegment, Robotics.Joint joint)
        {
            if (joint.Segment1 != prevSegment) return joint.Segment1;
            return joint.Segment2;
        }
        /// <summary>
        /// Resolves the joint for apConnector in three steps: an already-registered joint from
        /// FindJoint, else the first external joint whose ExternalReference matches the connector's
        /// ExternalReference or Name, else a new joint from Robot.CreateJoint. Only the created
        /// path also adds apConnector to this arm.
        /// </summary>
        internal Joint GetOrCreateNextExternalJoint(Segment currentSegment, AttachmentPairConnector apConnector, List<Joint> externalJoints, SignalType defaultInputSignalType, bool createJointSensors, CommunicationProtocol protocol)
        {
            // get or create
            Joint joint = FindJoint(apConnector);
            if (joint != null) return joint;
         
            foreach (Joint _j in externalJoints)
            {
                // External joints without an ExternalReference are skipped, so they never match. A
                // matched joint is populated with the connector and the current segment before it
                // is registered in Joints.
                if (_j.ExternalReference != null)
                if (_j.ExternalReference == apConnector.ExternalReference || _j.ExternalReference == apConnector.Name)
                {
                    // A joint still on its default protocol takes the caller's protocol, and one
                    // with an explicitly set protocol keeps its own.
                    CommunicationProtocol comm = _j._communicationProtocolIsDefault ? protocol : _j.CommunicationProtocol;
                    Robot.PopulateJoint(_j, apConnector, currentSegment, comm);
                    Joints.Add(_j);
                    return _j;
                }
            }
            if (joint == null)
            {
                joint = Robot.CreateJoint(apConnector, currentSegment, defaultInputSignalType, createJointSensors, protocol);
                Joints.Add(joint);
                this.Add(apConnector);
            }
            return joint;
        }
        /// <summary>
        /// Fills the first free end of each. The segment becomes Segment1 if that is empty,
        /// otherwise it overwrites Segment2. Likewise, the attachment becomes the segment's input
        /// if none is set, otherwise its output. Linking a joint's second segment therefore depends
        /// on the first having already taken Segment1.
        /// </summary>
        internal void ConnectSegmentAndJoint(Segment segment, Joint joint, RigidBodyAttachment rbAttachment)
        {
            // connect segment and joint
            if (joint.Segment1 == null) joint.Segment1 = segment;
            else joint.Segment2 = segment;

            if (segment.InputAttachment == null) segment.InputAttachment = rbAttachment;
            else segment.OutputAttachment = rbAttachment;
        }
        /// <summary>
        /// Returns the segment across currentJoint from currentSegment, and a segment already
        /// linked to the joint is returned as is. Otherwise the far-side body is matched first
        /// against this arm's Segments by body, then against externalSegments by ExternalReference
        /// or name. If neither matches, a new segment is created. Returns null when the far-side
        /// body is not a RigidBody.
        /// </summary>
        internal Segment GetOrCreateNextExternalSegment(Segment currentSegment, Joint currentJoint, List<Segment> externalSegments)
        {
            // find other segment
            Segment nextSegment = GetOtherSegment(currentSegment, currentJoint);

            // find next segment
            if (nextSegment == null)
            {
                RigidBodyAttachment nextAp              = currentJoint.Connector.Attachment1;
                RigidBodyAttachment prevAp              = currentJoint.Connector.Attachment2;
                // If currentSegment.Body is Attachment1's body, the other body is Attachment2's.
                // In every other case, including when neither matches, Attachment1's body is
                // taken.
                RigidBody           otherBody           = (currentSegment.Body == nextAp.Body) ? (prevAp.Body as RigidBody) : (nextAp.Body as RigidBody);
                if (otherBody == null) return null;
                // This is the attachment on the far body, and it becomes that segment's input or
                // output attachment.
                RigidBodyAttachment otherAttachment     = (otherBody == nextAp.Body) ? nextAp : prevAp;

                // old segments
                nextSegment = this.Segments.FirstOrDefault(s => s.Body == otherBody);
                // A segment already in the arm for this body is reused, so reaching a known body
                // links the joint to it instead of duplicating the segment.
                if (nextSegment != null)
                {
                    ConnectSegmentAndJoint(nextSegment, currentJoint, otherAttachment);
                    return nextSegment;
                }           

                // new segment
                foreach (Segment s in externalSegments)
                {
                    // A matched external segment is added to Segments, and its body is added to
                    // Bodies unless it is already there.
                    if (s.ExternalReference != null)
                    if (s.ExternalReference == otherBody.ExternalReference || s.ExternalReference == otherBody.Name)
                    {
                        ConnectSegmentAndJoint(s, currentJoint, otherAttachment);
                        Segments.Add(s);

                        if (!Bodies.Contains(otherBody)) Bodies.Add(otherBody);
                        return s;
                    }
                }             
            }

            if (nextSegment == null)
            {
                // create segment
                var attachment = (currentJoint.Connector.Attachment1.Body == currentSegment.Body) ? currentJoint.Connector.Attachment2 : currentJoint.Connector.Attachment1;
                // Reached only when no linked, existing or external segment was found. The
                // far-side attachment is picked with the same Attachment1/Attachment2 rule as
                // above.
                var body = attachment.Body as RigidBody;
                if (body == null) return null;
                nextSegment = Robot.CreateSegment(body, attachment);
                // The new segment already takes the attachment as its input, so only the joint's
                // free end is linked to it.
                if (currentJoint.Segment1 == null) currentJoint.Segment1 = nextSegment;
                else currentJoint.Segment2 = nextSegment;
                Segments.Add(nextSegment);
                // The body is added to Bodies without the Contains check used on the
                // external-segment path.
                Bodies.Add(body);
            }
            return nextSegment;
        }
        /// <summary>
        /// Collects every Segment child into Segments, adds its body through Add when Bodies lacks
        /// it, and gathers its materials. Segments is appended without a duplicate check, so this
        /// relies on _TriggerOnInit running OnInit once.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();

            foreach (Robotics.Segment s in this._Values.OfType<Robotics.Segment>())
            {
                Segments.Add(s);
                if (!Bodies.Contains(s.Body)) Add(s.Body);
                Robot.CollectMaterials(this, s.Body);
            }
        }

        #region Group
        /// <summary>
        /// Forwards name-based lookup and assignment unchanged to the base indexer.
        /// </summary>
        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }
        #endregion


        #region Object
        // models
        public RobotArm(_OnlyAllocate c) : base(c) { }
        public RobotArm() : base() { }

        #region Model         
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.RobotArm"));
        /// <summary>
        /// Registers with the module at most once, guarded by _isRegistered, and passes _initModel
        /// as the callback that fills in the type's metadata.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("RobotArm", "RobotArm", typeof(RobotArm), ModelPath, _initModel); }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static RobotArm.ModelAttributes _ModelAttributes = new ModelAttributes();
        public class ModelAttributes : Manipulator.ModelAttributes
        {    
            public ModelAttributes() { }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type  _ModelType => ModelType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath; 
        #endregion 


        public static new RobotArm Create()
        {
            return ModelType.CreateInstance() as RobotArm;
        }
              

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static Type _modelType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static bool _isRegistered = false;
        /// <summary>
        /// Registers on first access, then runs _initModel if the registered type is still
        /// Uninitialized, so Create and _preConstructor get a type whose metadata has been filled
        /// in.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public  static new Type ModelType 
        {
            get
            {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
                return _modelType;
            }
        }
        /// <summary>
        /// Marks the type Loading, sets its doc text and the Manipulator model as origin, and
        /// resolves the four lifecycle methods by reflection. It then makes _constructor the
        /// default-value factory and finally marks the type Loaded. Because ModelType only reruns
        /// this on Uninitialized, a type in the Loading state is not reinitialized.
        /// </summary>
        private static void _initModel(EntityType t)
        {                           
            t.lDebug("Register compiled model");
            t.LoadState      = LoadState.Loading;       
            t.Doc            = "A linear structure of Segments, connected by Joints.";
            t.Origin         = (EntityType)Manipulator.ModelType;   
            t.CompiledConstructor           = typeof(RobotArm).GetMethod("_constructor", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public); // supply constructor for derived methods
            t.CompiledPreConstructor        = typeof(RobotArm).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public); // supply constructor for derived methods
            t.CompiledPreInitializer        = typeof(RobotArm).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            t.CompiledInitializer           = typeof(RobotArm).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            t.DefaultValue.ValFn            = _constructor;        
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            // Builds the default value's LINQ initializer as a call to the reflected _constructor,
            // so it depends on the lookup above finding that method.
            t.DefaultValue.LinqDataInitializer  = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            t.LoadState      = LoadState.Loaded;       
        }  

        /// <summary>
        /// Called when all derived instances fed into base.
        /// </summary>        
        public static new RobotArm _preConstructor()
        {
            // Allocates without normal initialization and attaches the model's default value
            // before _preInitialize runs.
            var result = new RobotArm(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            result._preInitialize();
            return result;
        }
        /// <summary>
        /// Called when all derived instances fed into base.
        /// </summary>        
        public static new RobotArm _constructor()
        {
            // The order is pre-construct, then _initialize, then _TriggerOnInit, so OnInit runs
            // only after both initialization phases.
            var result = _preConstructor();
            result._initialize();
            result._TriggerOnInit();   // force
            return result;
        }
        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        public new void _preInitialize()
        {
            base._preInitialize();
        }
        public new void _initialize()
        {
            base._initialize();
        }
        /// <summary>
        /// Only called once, when all initialized.
        /// </summary>
        public override void _TriggerOnInit()
        {
            // The _initialized flag turns repeat calls into no-ops. Transforms and dynamic
            // children are triggered before this object's own OnInit runs.
            if (_initialized) return;
            _initialized = true;
            if (_transform != null) _transform._TriggerOnInit();
            if (_localTransform != null) _localTransform._TriggerOnInit();
            _TriggerDynamicChildrenOnInit(); 
            OnInit();
        }
        #endregion
    }
}
