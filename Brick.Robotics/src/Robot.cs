/*
 * Turns a physics component into a robot made of arms, where each arm holds joints over
 * attachment-pair connectors and segments over rigid bodies. OnInit gathers the declared segments,
 * joints, sensors and arms into the shared Arms and Sensors lists. When no external file is set,
 * OnInit also wires signals to the communication protocol. When an external file is set,
 * PostParsingExternals instead resolves external references, follows unbranched chains of
 * connectors to grow arms, adds per-joint sensors and then wires communication. The rest registers
 * the model type and exposes its attributes through lazily evaluated, cycle-checked value
 * functions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Brick.Math;
using Brick.Physics;
using Brick.Scene;
using Brick.Signal;
using RigidBody = Brick.Physics.Mechanics.RigidBody;
using RigidBodyAttachment = Brick.Physics.Mechanics.RigidBodyAttachment;
using AttachmentPairConnector = Brick.Physics.Mechanics.AttachmentPairConnector;
using HingeConnector = Brick.Physics.Mechanics.HingeConnector;
using PrismaticConnector = Brick.Physics.Mechanics.PrismaticConnector;
using MotorInteraction1D = Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D;
using LockInteraction1D = Brick.Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D;
namespace Brick.Robotics
{
    #pragma warning disable 1591

    /// <summary>
	/// The Brick.Physics.Robotics.Robot model is built up by one robot base and one or more robot arms.
	/// 
	/// It is possible to interpret an external component (see Physics.Component) as a robot. To do this a segment can be created on Robot level (otherwise segments are at RobotArm level) with an externalReference to the Name or unique ID if the rigid body or connector/constraint that is wanted to be interpreted as a segment or joint.
	/// 
	/// The Robot module will try following a linear structure starting from the external rigid body or connector to build an arm. If the structure is branching it is assumed the arm ends. It is possible to declare several external segments/joints, they will join in the same external arm.
	/// 
	/// Only HingeConnector and PrismaticConnector are supported types for generating Joints from external connectors.
	/// 
	/// Note! For the mechanism for parsing the connectivity and creating Robot arms with segments and joints at least one segment or joint needs to be declared at robot root level.
	/// </summary>
	[Serializable]
    public partial class Robot : Brick.Physics.Component, Brick.Robotics.IRobot
	{
		#region Declarations
		/// <summary>
		/// Model type cached after the first registration; ModelType fills it in and loads it on
		/// demand.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Type _modelType = null;
        /// <summary>
        /// Each attribute keeps a value field and a matching Fn field. While the Fn field is
        /// non-null, the property getter re-evaluates it on every read and stores the result in the
        /// value field. A setter clears it so the stored value sticks.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		        public   RobotBase _base;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public   Func<RobotBase>  _baseFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public   CommunicationProtocol _communicationProtocol;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public   Func<CommunicationProtocol>  _communicationProtocolFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public   SignalType _defaultInputSignalType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public   Func<SignalType>  _defaultInputSignalTypeFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public   bool _createJointSensorsOfExternals;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public   Func<bool>  _createJointSensorsOfExternalsFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public   AssistedControlType _assistedControlType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public   Func<AssistedControlType>  _assistedControlTypeFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public   ObjList<Brick.Scene.Node> _assistedControlExternals;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public   Func<ObjList<Brick.Scene.Node>>  _assistedControlExternalsFn;
        /// <summary>
        /// Live list of arms; the Arms property hands out this same instance, so OnInit and
        /// PostParsingExternals append to it directly and callers see and can change its contents.
        /// </summary>
        private List<RobotArm> _arms = new List<RobotArm>();
        /// <summary>
        /// Robot-wide sensor list filled in OnInit and PostParsingExternals; most steps check
        /// Contains or use AppendUniqueSensors so a sensor reachable from several owners is listed
        /// once, while CreateInternalSensors appends without checking.
        /// </summary>
        private List<Sensor> _sensors = new List<Sensor>();
		#endregion

		#region Constructors
		/// <summary>
		/// Allocation-only constructor used by _preConstructor, which then assigns the model value
		/// and runs _preInitialize itself.
		/// </summary>
		public Robot(_OnlyAllocate a) : base (a)
		{
		}

		public Robot()
		{
		}
		#endregion

		#region Indexers

       /// <summary>
       /// Hides the base indexer with a plain pass-through, so reads and writes by attribute name
       /// behave as on Brick.Physics.Component.
       /// </summary>
       new public object this[string name]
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
		#endregion

		#region Arms and sensors
		public List<RobotArm> Arms
		{
			get
			{
				return _arms;
			}
		}

		public List<Sensor> Sensors
		{
			get
			{
				return _sensors;
			}
		}
		#endregion

		#region External structure
		internal static void SetAsParent(Brick.Scene.Node parent, Brick.Scene.Node child)
		{
			child.SetParent(parent);
		}

		/// <summary>
		/// Adds each geometry material of the body to the component unless it is null or already
		/// listed; a null body does nothing, so callers may pass a segment whose body is
		/// unresolved.
		/// </summary>
		internal static void CollectMaterials(Brick.Physics.Component component, RigidBody rb)
		{
			if (rb == null)
				return;

			foreach (Brick.Physics.Geometry geometry in rb.Geometries)
			{
				if (geometry.Material != null && !component.Materials.Contains(geometry.Material))
				{
					component.Add(geometry.Material);
				}
			}
		}

		/// <summary>
		/// Only bodies whose ExternalReference is set are candidates, even when matching by Name.
		/// The first match is returned, cast with as, so a match that is not a RigidBody yields
		/// null and ends the search.
		/// </summary>
		private RigidBody FindExternalBody(string externalRef)
		{
			foreach (Brick.Physics.Body body in Bodies)
			{
				if (body.ExternalReference != null)
				{
					if (body.ExternalReference == externalRef || body.Name == externalRef)
					{
						return body as RigidBody;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Binds a segment that has an external reference but no body to the matching body,
		/// re-parents both of its attachments onto that body and records the body-to-segment link
		/// that HandleExternalJoint reads later. Segments that already have a body, or have no
		/// reference, are left untouched.
		/// </summary>
		private void HandleExternalSegment(Segment segment, Dictionary<RigidBody, Segment> bodySegmentMap)
		{
			if (segment.Body == null && segment.ExternalReference != null)
			{
				RigidBody body = FindExternalBody(segment.ExternalReference);
				if (body != null)
				{
					segment.Body = body;
					segment.GiveBodyParenthood(segment.InputAttachment);
					segment.GiveBodyParenthood(segment.OutputAttachment);
					// Dictionary.Add throws if two segments resolve to the same body.
					bodySegmentMap.Add(body, segment);
				}
			}
		}

		/// <summary>
		/// Binds the joint to every attachment-pair connector whose Name or ExternalReference
		/// equals the joint's reference; when several match, the last one in Connectors wins. A
		/// joint without a reference matches nothing.
		/// </summary>
		private void HandleExternalJoint(Joint joint, Dictionary<RigidBody, Segment> bodySegmentMap)
		{
			foreach (Brick.Physics.Connector connector in Connectors)
			{
				if (joint.ExternalReference == null)
					continue;

				var apConnector = connector as AttachmentPairConnector;
				if (apConnector == null)
					continue;

				if (connector.Name == joint.ExternalReference || apConnector.ExternalReference == joint.ExternalReference)
				{
					joint.Connector = apConnector;
					// A joint with an explicitly set initial position turns on positioning as soon
					// as it gets its connector.
					if (!joint._initialPositionIsDefault)
					{
						joint.EnablePositioning();
					}

					RigidBody body1 = apConnector.Attachment1 != null ? apConnector.Attachment1.Body as RigidBody : null;
					RigidBody body2 = apConnector.Attachment2 != null ? apConnector.Attachment2.Body as RigidBody : null;
					// Both sides must be rigid bodies; otherwise the joint keeps its connector but
					// no segments are touched.
					if (body1 != null && body2 != null)
					{
						Segment segment1 = bodySegmentMap.ContainsKey(body1) ? bodySegmentMap[body1] : null;
						Segment segment2 = bodySegmentMap.ContainsKey(body2) ? bodySegmentMap[body2] : null;
						// A body with no segment from HandleExternalSegment gets a fresh one
						// carrying the body's external reference. This new segment is not stored
						// in bodySegmentMap, so a second connector on the same body builds another
						// fresh segment.
						if (segment1 == null)
						{
							segment1 = new Segment();
							segment1.Body = body1;
							segment1.ExternalReference = body1.ExternalReference;
						}
						if (segment2 == null)
						{
							segment2 = new Segment();
							segment2.Body = body2;
							segment2.ExternalReference = body2.ExternalReference;
						}

						// The first connector seen on a segment fills its input attachment and any
						// later one overwrites the output attachment. Example: body B mapped to
						// segment S, connectors c1 then c2 both attach to B, so S gets c1's
						// attachment as input and c2's as output.
						if (segment1.InputAttachment == null)
							segment1.InputAttachment = apConnector.Attachment1;
						else
							segment1.OutputAttachment = apConnector.Attachment1;

						if (segment2.InputAttachment == null)
							segment2.InputAttachment = apConnector.Attachment2;
						else
							segment2.OutputAttachment = apConnector.Attachment2;

						// Re-parenting runs after both attachments are chosen, so every attachment
						// set above is placed under its segment's body.
						if (segment1.InputAttachment != null)
							segment1.GiveBodyParenthood(segment1.InputAttachment);
						if (segment1.OutputAttachment != null)
							segment1.GiveBodyParenthood(segment1.OutputAttachment);
						if (segment2.InputAttachment != null)
							segment2.GiveBodyParenthood(segment2.InputAttachment);
						if (segment2.OutputAttachment != null)
							segment2.GiveBodyParenthood(segment2.OutputAttachment);
					}
				}
			}
		}

		/// <summary>
		/// Builds a segment whose input side is the given attachment and parents that attachment to
		/// the body; the segment is not registered in any map here.
		/// </summary>
		internal static Segment CreateSegment(RigidBody body, RigidBodyAttachment attachment)
		{
			var segment = new Segment() { Body = body, InputAttachment = attachment };
			segment.GiveBodyParenthood(segment.InputAttachment);
			return segment;
		}

		/// <summary>
		/// Copies the connector's identity into the joint and attaches the segment on whichever
		/// side of the connector it sits.
		/// </summary>
		internal static void PopulateJoint(Joint jointToPopulate, AttachmentPairConnector apConnector, Segment segment, CommunicationProtocol protocol)
		{
			jointToPopulate.Connector = apConnector;
			jointToPopulate.ExternalReference = apConnector.Name;
			string reference = apConnector.Name;
			// For the ROS protocol the reference becomes a topic-style path. Example: a connector
			// named elbow gives ProtocolReference /elbow; any other protocol keeps elbow.
			if (protocol is CommunicationProtocol.RosCommunicationProtocol)
			{
				reference = "/" + reference;
			}
			jointToPopulate.ProtocolReference = reference;
			jointToPopulate.Name = apConnector.Name;

			var hingeJoint = jointToPopulate as HingeJoint;
			if (hingeJoint != null)
			{
				var hingeConnector = apConnector as HingeConnector;
				if (hingeConnector != null)
				{
					hingeJoint.HingeConnector = hingeConnector;
				}
			}

			// Runs before the segment is assigned, since it reads only the connector's motor.
			PropagateExternalMotorTorqueToJoint(jointToPopulate);

			// If the segment's body is on Attachment1 it becomes Segment1; in every other case it
			// becomes Segment2.
			if (apConnector.Attachment1.Body == segment.Body)
			{
				jointToPopulate.Segment1 = segment;
				return;
			}
			jointToPopulate.Segment2 = segment;
		}

		/// <summary>
		/// Picks HingeJoint for a HingeConnector and a plain Joint for anything else. It populates
		/// the joint and applies the robot default input type only if the joint's own type is still
		/// default. It then creates the input signal and always returns a new joint.
		/// </summary>
		internal static Joint CreateJoint(AttachmentPairConnector apConnector, Segment segment, SignalType defaultInputSignalType, bool createJointSensors, CommunicationProtocol protocol)
		{
			Joint joint;
			var hingeConnector = apConnector as HingeConnector;
			if (hingeConnector != null)
				joint = new HingeJoint() { HingeConnector = hingeConnector };
			else
				joint = new Joint();

			joint.CreateJointSensorsOfExternals = createJointSensors;
			PopulateJoint(joint, apConnector, segment, protocol);
			// Checked after PopulateJoint so it reads the default flag of the freshly built joint.
			if (joint._inputSignalTypeIsDefault)
			{
				joint.InputSignalType = defaultInputSignalType;
			}
			joint.GetOrCreateInputSignal();
			return joint;
		}

		/// <summary>
		/// Makes one joint for each supported connector touching the segment's body. A connector
		/// whose two attachments are both on that body passes both tests and yields two joints.
		/// </summary>
		private List<Joint> CreateJoints(Segment segment)
		{
			var joints = new List<Joint>();
			foreach (Brick.Physics.Connector connector in Connectors)
			{
				var apConnector = connector as AttachmentPairConnector;
				if (apConnector != null && Joint.IsSupportedConnectorTypeForExternalJoint(apConnector))
				{
					if (apConnector.Attachment1.Body == segment.Body)
					{
						Joint joint = CreateJoint(apConnector, segment, DefaultInputSignalType, CreateJointSensorsOfExternals, CommunicationProtocol);
						if (joint != null)
							joints.Add(joint);
					}
					if (apConnector.Attachment2.Body == segment.Body)
					{
						Joint joint = CreateJoint(apConnector, segment, DefaultInputSignalType, CreateJointSensorsOfExternals, CommunicationProtocol);
						if (joint != null)
							joints.Add(joint);
					}
				}
			}
			return joints;
		}

		/// <summary>
		/// Removes from the pending lists every segment and joint that now has an arm, so later
		/// passes only see leftovers.
		/// </summary>
		private static void RemoveUsedSegmentsAndJoints(List<Segment> externalSegments, List<Joint> externalJoints, Dictionary<Segment, RobotArm> segmentArmMap, Dictionary<Joint, RobotArm> jointArmMap)
		{
			foreach (var pair in segmentArmMap)
			{
				if (externalSegments.Contains(pair.Key))
					externalSegments.Remove(pair.Key);
			}
			foreach (var pair in jointArmMap)
			{
				if (externalJoints.Contains(pair.Key))
					externalJoints.Remove(pair.Key);
			}
		}

		/// <summary>
		/// Starts a new arm from a leftover segment or a leftover joint. For a segment without a
		/// joint, it first reuses an external joint whose Attachment1 is on the segment's body.
		/// Failing that, it creates a joint from the first supported connector touching that body.
		/// Returns null when no joint is found, leaving the pending lists unchanged.
		/// </summary>
		private RobotArm CreateAndBuildArmFromExternals(Segment segment, Joint joint, List<Segment> externalSegments, List<Joint> externalJoints, Dictionary<Segment, RobotArm> segmentArmMap, Dictionary<Joint, RobotArm> jointArmMap)
		{
			if (joint == null)
			{
				if (segment == null)
					return null;

				// Reusing a joint makes the segment its Segment1 and makes the connector's
				// Attachment1 the segment's input.
				foreach (Joint externalJoint in externalJoints)
				{
					if (externalJoint.Connector != null && externalJoint.Connector.Attachment1.Body == segment.Body)
					{
						externalJoint.Segment1 = segment;
						joint = externalJoint;
						segment.InputAttachment = externalJoint.Connector.Attachment1;
						break;
					}
				}
			}

			// Only reached with a segment, since a null joint with a null segment has already
			// returned.
			if (joint == null)
			{
				foreach (Brick.Physics.Connector connector in Connectors)
				{
					var apConnector = connector as AttachmentPairConnector;
					if (apConnector != null && Joint.IsSupportedConnectorTypeForExternalJoint(apConnector))
					{
						if (apConnector.Attachment1.Body == segment.Body)
						{
							joint = CreateJoint(apConnector, segment, DefaultInputSignalType, CreateJointSensorsOfExternals, CommunicationProtocol);
							break;
						}
						// Attachment1 must be non-null in this loop; a missing Attachment2 simply
						// skips this test.
						if (apConnector.Attachment2 != null && apConnector.Attachment2.Body == segment.Body)
						{
							joint = CreateJoint(apConnector, segment, DefaultInputSignalType, CreateJointSensorsOfExternals, CommunicationProtocol);
							break;
						}
					}
				}
			}

			if (joint == null)
				return null;

			// The new arm and its members are mapped before the walk, so
			// BuildArmStructureFromExternals and its helpers treat them as used.
			var arm = new RobotArm();
			arm.Joints.Add(joint);
			jointArmMap.Add(joint, arm);
			if (segment != null)
			{
				segmentArmMap.Add(segment, arm);
				arm.Segments.Add(segment);
			}
			BuildArmStructureFromExternals(arm, joint, jointArmMap, segmentArmMap, externalJoints, externalSegments);
			// Pruning happens here, inside the callers' foreach over these lists, which is why
			// each caller breaks right after a non-null arm.
			RemoveUsedSegmentsAndJoints(externalSegments, externalJoints, segmentArmMap, jointArmMap);
			return arm;
		}

		/// <summary>
		/// Runs only when an external file was loaded. The order matters: declared members and
		/// references are resolved first and declared arms are grown. Leftovers then form new arms,
		/// and sensors, positioning and communication are set up last on the finished arms.
		/// </summary>
		public override void PostParsingExternals()
		{
			if (ExternalFilepath == null)
				return;

			var segmentArmMap = new Dictionary<Segment, RobotArm>();
			var jointArmMap = new Dictionary<Joint, RobotArm>();
			var bodySegmentMap = new Dictionary<RigidBody, Segment>();

			// Segments and joints declared inside arms are resolved and mapped to their arm; a
			// member listed in two arms makes Add throw.
			foreach (RobotArm arm in Arms)
			{
				foreach (Segment segment in arm.Segments)
				{
					HandleExternalSegment(segment, bodySegmentMap);
					segmentArmMap.Add(segment, arm);
				}
				foreach (Joint joint in arm.Joints)
				{
					HandleExternalJoint(joint, bodySegmentMap);
					jointArmMap.Add(joint, arm);
				}
			}

			// Only the first RobotBase is resolved. It is bound to its body but kept out of the
			// segment lists and maps, so it never starts or joins an arm here.
			foreach (RobotBase robotBase in _Values.OfType<RobotBase>())
			{
				HandleExternalSegment(robotBase, bodySegmentMap);
				break;
			}

			var externalSegments = new List<Segment>();
			var externalJoints = new List<Joint>();
			// Robot-level segments and joints become the pending external lists that later passes
			// use to start or extend arms.
			foreach (Segment segment in _Values.OfType<Segment>())
			{
				if (!(segment is RobotBase))
				{
					HandleExternalSegment(segment, bodySegmentMap);
					externalSegments.Add(segment);
				}
			}
			foreach (Joint joint in _Values.OfType<Joint>())
			{
				HandleExternalJoint(joint, bodySegmentMap);
				externalJoints.Add(joint);
			}

			var builtArms = new List<RobotArm>();
			// builtArms.Count doubles as the index of the next declared arm. An arm with neither
			// joints nor segments, or whose segments touch no supported connector, has no start
			// joint. That arm stops this loop, leaving later declared arms unbuilt.
			while (Arms.Count > builtArms.Count)
			{
				Joint startJoint = null;
				RobotArm arm = Arms[builtArms.Count];
				// An arm with declared joints starts from its first joint. An arm with only
				// segments gets joints made from every supported connector on those segments, and
				// the first of them becomes the start.
				if (arm.Joints.Count > 0)
				{
					startJoint = arm.Joints[0];
				}
				else if (arm.Segments.Count > 0)
				{
					foreach (Segment segment in arm.Segments)
					{
						foreach (Joint joint in CreateJoints(segment))
						{
							jointArmMap.Add(joint, arm);
							arm.Joints.Add(joint);
							if (startJoint == null)
								startJoint = joint;
						}
					}
				}
				if (startJoint == null)
					break;

				BuildArmStructureFromExternals(arm, startJoint, jointArmMap, segmentArmMap, externalJoints, externalSegments);
				builtArms.Add(arm);
			}

			// armAdded starts true so the leftover loop runs at least once; it repeats until a
			// full pass over both lists creates no arm.
			bool armAdded = true;
			RemoveUsedSegmentsAndJoints(externalSegments, externalJoints, segmentArmMap, jointArmMap);
			while (armAdded)
			{
				armAdded = false;
				foreach (Segment segment in externalSegments)
				{
					if (!segmentArmMap.ContainsKey(segment))
					{
						// A segment already mapped to an arm is skipped; a null result means no
						// joint touches it, and the loop moves to the next segment.
						RobotArm arm = CreateAndBuildArmFromExternals(segment, null, externalSegments, externalJoints, segmentArmMap, jointArmMap);
						if (arm != null)
						{
							Arms.Add(arm);
							armAdded = true;
							// The call just removed used items from externalSegments, so iteration
							// must stop here and restart in the next pass.
							break;
						}
					}
				}
				// Leftover joints are tried the same way, starting arms from joints that no
				// segment-started arm reached in this pass.
				foreach (Joint joint in externalJoints)
				{
					if (!jointArmMap.ContainsKey(joint))
					{
						RobotArm arm = CreateAndBuildArmFromExternals(null, joint, externalSegments, externalJoints, segmentArmMap, jointArmMap);
						if (arm != null)
						{
							Arms.Add(arm);
							armAdded = true;
							break;
						}
					}
				}
			}

			// Joint sensors from every arm are merged without duplicates, and only joints bound
			// through an external reference push their parameters to their connectors.
			foreach (RobotArm arm in Arms)
			{
				Sensor.AppendUniqueSensors(arm.CollectJointSensors(), Sensors);
				foreach (Joint joint in arm.Joints)
				{
					if (joint.ExternalReference != null)
						joint.UpdateConnectorParameters();
				}
			}

			// WantInternalPositioning is set to true in _preInitialize and in the model default,
			// so unless changed this enables positioning of every joint.
			if (WantInternalPositioning)
			{
				EnableExternalPositioning();
			}

			// Sensors get PostParsingExternals before the internal sensors below are added, so
			// those new sensors are not part of this call.
			foreach (Sensor sensor in Sensors)
			{
				sensor.PostParsingExternals();
			}

			// Each externally bound joint with CreateJointSensorsOfExternals set gets position,
			// velocity and force sensors.
			foreach (RobotArm arm in Arms)
			{
				foreach (Joint joint in arm.Joints)
				{
					if (joint.CreateJointSensorsOfExternals && joint.ExternalReference != null)
						CreateInternalSensors(joint);
				}
			}

			// Runs last so every sensor, including those just created, and every connected joint
			// of every arm gets its publisher or subscriber.
			InitiateCommunicationProtocols();
		}

		/// <summary>
		/// Adds three sensors for one joint, named by suffixing the joint's protocol reference.
		/// Example: /elbow gives /elbow_position, /elbow_velocity and /elbow_force. They are
		/// appended to Sensors without a duplicate check, so calling this twice for one joint lists
		/// six.
		/// </summary>
		private void CreateInternalSensors(Joint joint)
		{
			Sensor.JointSensor positionSensor = Sensor.JointSensor.Create();
			positionSensor.CommunicationProtocol = CommunicationProtocol;
			positionSensor.ProtocolReference = joint.ProtocolReference + "_position";
			positionSensor.OutputSignalType = SignalType.OutputPositionSignal.Create();
			positionSensor.Joint = joint;
			Sensors.Add(positionSensor);

			Sensor.JointSensor velocitySensor = Sensor.JointSensor.Create();
			velocitySensor.CommunicationProtocol = CommunicationProtocol;
			velocitySensor.ProtocolReference = joint.ProtocolReference + "_velocity";
			velocitySensor.OutputSignalType = SignalType.OutputVelocitySignal.Create();
			velocitySensor.Joint = joint;
			Sensors.Add(velocitySensor);

			Sensor.JointSensor forceSensor = Sensor.JointSensor.Create();
			forceSensor.CommunicationProtocol = CommunicationProtocol;
			forceSensor.ProtocolReference = joint.ProtocolReference + "_force";
			forceSensor.OutputSignalType = SignalType.OutputForceSignal.Create();
			forceSensor.Joint = joint;
			Sensors.Add(forceSensor);
		}

		/// <summary>
		/// Takes the motor from a hinge or prismatic connector; any other connector leaves the
		/// joint unchanged.
		/// </summary>
		private static void PropagateExternalMotorTorqueToJoint(Joint joint)
		{
			var hingeConnector = joint.Connector as HingeConnector;
			if (hingeConnector != null)
			{
				PropagateExternalMotorTorqueToJoint(joint, hingeConnector.Motor);
			}
			var prismaticConnector = joint.Connector as PrismaticConnector;
			if (prismaticConnector != null)
			{
				PropagateExternalMotorTorqueToJoint(joint, prismaticConnector.Motor);
			}
		}

		/// <summary>
		/// Sets the joint's motor force limit to the larger magnitude of the motor's range, and
		/// only when the joint has no explicit value. Example: MinForce -40 and MaxForce 25 give
		/// MaxMotorForce 40.
		/// </summary>
		private static void PropagateExternalMotorTorqueToJoint(Joint joint, MotorInteraction1D motor)
		{
			if (joint._maxMotorForceIsDefault)
			{
				joint.MaxMotorForce = System.Math.Max(System.Math.Abs(motor.MinForce), System.Math.Abs(motor.MaxForce));
			}
		}

		/// <summary>
		/// Walks from startSegment along an unbranched chain, looking at each segment for
		/// attachment-pair connectors on its body other than the current joint's. None ends the
		/// walk, and two or more means a branch, which returns at once. Exactly one supported
		/// connector yields the next joint and the segment beyond it, and the walk repeats there.
		/// Example: A-c1-B-c2-C starting at B with c1 reaches C; if B also had c3, it stops at B.
		/// </summary>
		private Segment CollectJointsAndSegments(RobotArm arm, Segment startSegment, Joint startJoint, Dictionary<Joint, RobotArm> jointArmMap, Dictionary<Segment, RobotArm> segmentArmMap, List<Joint> externalJoints, List<Segment> externalSegments)
		{
			Joint joint = startJoint;
			PropagateExternalMotorTorqueToJoint(joint);
			Segment segment = startSegment;
			bool continueSearch = true;
			while (continueSearch)
			{
				continueSearch = false;
				AttachmentPairConnector nextConnector = null;
				foreach (Brick.Physics.Connector connector in Connectors)
				{
					var apConnector = connector as AttachmentPairConnector;
					if (apConnector != null && apConnector != joint.Connector)
					{
						// Both attachments are dereferenced here, so every attachment-pair
						// connector in the component must have two attachments.
						if (apConnector.Attachment1.Body == segment.Body || apConnector.Attachment2.Body == segment.Body)
						{
							if (nextConnector != null)
								return segment;
							nextConnector = apConnector;
						}
					}
				}

				// An unsupported single connector also ends the walk, because continueSearch stays
				// false.
				if (nextConnector != null && Joint.IsSupportedConnectorTypeForExternalJoint(nextConnector))
				{
					// The joint is reused from externalJoints or created, and it is mapped to this
					// arm if the map does not hold it yet.
					Joint nextJoint = arm.GetOrCreateNextExternalJoint(segment, nextConnector, externalJoints, DefaultInputSignalType, CreateJointSensorsOfExternals, CommunicationProtocol);
					if (nextJoint != null)
					{
						PropagateExternalMotorTorqueToJoint(nextJoint);
						if (!jointArmMap.ContainsKey(nextJoint))
							jointArmMap.Add(nextJoint, arm);
						joint = nextJoint;

						Segment nextSegment = arm.GetOrCreateNextExternalSegment(segment, joint, externalSegments);
						// With no segment past the joint, the walk ends with the joint mapped but
						// the current segment unchanged.
						if (nextSegment == null)
							break;
						if (!segmentArmMap.ContainsKey(nextSegment))
							segmentArmMap.Add(nextSegment, arm);
						continueSearch = true;
						segment = nextSegment;
					}
				}
			}
			return segment;
		}

		/// <summary>
		/// Grows an arm in both directions from startJoint. It then checks that each joint's
		/// connector can serve its input type and fills in default input types.
		/// </summary>
		private void BuildArmStructureFromExternals(RobotArm arm, Joint startJoint, Dictionary<Joint, RobotArm> jointArmMap, Dictionary<Segment, RobotArm> segmentArmMap, List<Joint> externalJoints, List<Segment> externalSegments)
		{
			Joint joint = startJoint;
			Segment startSegment = startJoint.Segment1 == null ? startJoint.Segment2 : startJoint.Segment1;
			// A joint with neither segment gets one built on its connector's Attachment1 body,
			// registered and added to the arm.
			if (startSegment == null)
			{
				startSegment = CreateSegment(startJoint.Connector.Attachment1.Body as RigidBody, startJoint.Connector.Attachment1);
				startJoint.Segment1 = startSegment;
				segmentArmMap.Add(startSegment, arm);
				arm.Segments.Add(startSegment);
			}

			// The first walk covers the chain beyond startSegment. The second starts from the
			// segment across startJoint so the other side is covered too, and startJoint's
			// connector is excluded both times.
			CollectJointsAndSegments(arm, startSegment, startJoint, jointArmMap, segmentArmMap, externalJoints, externalSegments);
			Segment nextSegment = arm.GetOrCreateNextExternalSegment(startSegment, joint, externalSegments);
			if (nextSegment != null && !segmentArmMap.ContainsKey(nextSegment))
			{
				segmentArmMap.Add(nextSegment, arm);
			}
			if (nextSegment != null)
				CollectJointsAndSegments(arm, nextSegment, startJoint, jointArmMap, segmentArmMap, externalJoints, externalSegments);

			foreach (Joint armJoint in arm.Joints)
			{
				if (armJoint.Connector != null)
				{
					// Velocity and force inputs need a motor and position input needs a lock; a
					// missing one stops parsing with an exception naming the connector. These
					// checks read InputSignalType before the default below is applied.
					if ((armJoint.InputSignalType is SignalType.InputVelocitySignal || armJoint.InputSignalType is SignalType.InputForceSignal) && armJoint.GetOrCreateMotor() == null)
					{
						throw new Exception("The connector " + armJoint.Connector.Name + " has no motor");
					}
					if (armJoint.InputSignalType is SignalType.InputPositionSignal && armJoint.GetOrCreateLock() == null)
					{
						throw new Exception("The connector " + armJoint.Connector.Name + " has no lock");
					}
					if (armJoint._inputSignalTypeIsDefault)
					{
						armJoint.InputSignalType = DefaultInputSignalType;
					}
				}
			}
		}

		/// <summary>
		/// Extends the base behaviour so every joint in every arm also enables positioning.
		/// </summary>
		public override void EnableExternalPositioning()
		{
			base.EnableExternalPositioning();
			foreach (RobotArm arm in Arms)
			{
				foreach (Joint joint in arm.Joints)
				{
					joint.EnablePositioning();
				}
			}
		}
		#endregion

		#region Communication
		/// <summary>
		/// Builds a subscriber that feeds the given signal from the topic named by reference; a
		/// null signal returns null. The ROS version is set only for the ROS protocol, otherwise
		/// the subscriber keeps what Create gave it.
		/// </summary>
		public static Brick.ROS.Subscriber.DefaultMessageSubscriber CreateRosSubscriber(Brick.Signal.SignalBase signal, string reference, CommunicationProtocol protocol)
		{
			if (signal == null)
				return null;

			Brick.ROS.Subscriber.DefaultMessageSubscriber subscriber = Brick.ROS.Subscriber.DefaultMessageSubscriber.Create();
			if (protocol is CommunicationProtocol.RosCommunicationProtocol)
			{
				subscriber.RosVersion = new Brick.ROS.ROSVersion.ROS();
			}
			subscriber.SetSignal(signal);
			subscriber.Topic = reference;
			return subscriber;
		}

		/// <summary>
		/// Same as CreateRosSubscriber for outgoing data, with no null check on the signal.
		/// </summary>
		public static Brick.ROS.Publisher.DefaultMessagePublisher CreateRosPublisher(Brick.Signal.SignalBase signal, string reference, CommunicationProtocol protocol)
		{
			Brick.ROS.Publisher.DefaultMessagePublisher publisher = Brick.ROS.Publisher.DefaultMessagePublisher.Create();
			if (protocol is CommunicationProtocol.RosCommunicationProtocol)
			{
				publisher.RosVersion = new Brick.ROS.ROSVersion.ROS();
			}
			publisher.SetSignal(signal);
			publisher.Topic = reference;
			return publisher;
		}

		/// <summary>
		/// Returns the hinge connector's motor, else the prismatic connector's, else null for any
		/// other or missing connector.
		/// </summary>
		public static MotorInteraction1D GetJointMotor(Joint joint)
		{
			MotorInteraction1D motor = null;
			var hingeConnector = joint.Connector as HingeConnector;
			if (hingeConnector != null)
			{
				motor = hingeConnector.Motor;
			}
			else
			{
				var prismaticConnector = joint.Connector as PrismaticConnector;
				if (prismaticConnector != null)
				{
					motor = prismaticConnector.Motor;
				}
			}
			return motor;
		}

		/// <summary>
		/// Mirrors GetJointMotor for the lock interaction.
		/// </summary>
		public static LockInteraction1D GetJointLock(Joint joint)
		{
			LockInteraction1D jointLock = null;
			var hingeConnector = joint.Connector as HingeConnector;
			if (hingeConnector != null)
			{
				jointLock = hingeConnector.Lock;
			}
			else
			{
				var prismaticConnector = joint.Connector as PrismaticConnector;
				if (prismaticConnector != null)
				{
					jointLock = prismaticConnector.Lock;
				}
			}
			return jointLock;
		}

		private void InitiateCommunicationProtocol(Joint joint, Brick.Signal.SignalBase signal)
		{
			joint.UpdateCommunicationProtocol(CommunicationProtocol);
			// The signal is cast to a double input, so any other signal type reaches the joint as
			// null.
			joint.CreateRosSubscriber(signal as Brick.Signal.Input<double>, joint.ProtocolReference);
		}

		/// <summary>
		/// Joints without an input type are skipped, as are joints whose input signal cannot be
		/// created.
		/// </summary>
		private void InitiateInputSignalAndCommunicationProtocol(Joint joint)
		{
			if (joint.InputSignalType != null)
			{
				Brick.Signal.SignalBase signal = joint.GetOrCreateInputSignal();
				if (signal != null)
				{
					InitiateCommunicationProtocol(joint, signal);
				}
			}
		}

		/// <summary>
		/// Publishers are set up for every sensor and subscribers for every joint with a connector;
		/// joints without a connector get no communication.
		/// </summary>
		private void InitiateCommunicationProtocols()
		{
			CommunicationProtocol protocol = CommunicationProtocol;
			foreach (Sensor sensor in Sensors)
			{
				// An empty or missing reference falls back to the sensor's Name, but only if the
				// reference was never set explicitly in the model.
				if (sensor.ProtocolReference == null || sensor.ProtocolReference == "")
				{
					if (sensor._protocolReferenceIsDefault)
					{
						sensor.ProtocolReference = sensor.Name;
					}
				}
				sensor.UpdateCommunicationProtocol(protocol);
				sensor.CreateRosPublisher();
			}

			foreach (RobotArm arm in Arms)
			{
				foreach (Joint joint in arm.Joints.Where(j => j.Connector != null))
				{
					InitiateInputSignalAndCommunicationProtocol(joint);
				}
			}
		}

		/// <summary>
		/// Collects signal values held directly by the component and, recursively, by all of its
		/// internal components; the set drops signals found more than once.
		/// </summary>
		private HashSet<Brick.Signal.SignalBase> CollectComponentSignals(Brick.Physics.Component component)
		{
			HashSet<Brick.Signal.SignalBase> signals = component._Values.OfType<Brick.Signal.SignalBase>().ToHashSet();
			foreach (Brick.Physics.Component internalComponent in component.InternalComponents)
			{
				signals.UnionWith(CollectComponentSignals(internalComponent));
			}
			return signals;
		}

		/// <summary>
		/// Gathers joint signals, one signal per sensor (created on demand) and all component-held
		/// signals into a set, so a signal reached by two routes appears once. The returned order
		/// follows the set's enumeration and carries no meaning.
		/// </summary>
		public List<Brick.Signal.SignalBase> GetSignals()
		{
			var signals = new HashSet<Brick.Signal.SignalBase>();
			foreach (RobotArm arm in Arms)
			{
				foreach (Joint joint in arm.Joints)
				{
					foreach (Brick.Signal.SignalBase signal in joint.Signals)
					{
						signals.Add(signal);
					}
				}
			}
			foreach (Sensor sensor in Sensors)
			{
				Brick.Signal.SignalBase signal = sensor.GetOrCreateSignal();
				if (signal != null)
				{
					signals.Add(signal);
				}
			}
			signals.UnionWith(CollectComponentSignals(this));
			return signals.ToList();
		}

		/// <summary>
		/// Flattens the publishers of every sensor; joints contribute none here.
		/// </summary>
		public List<Brick.ROS.Publisher> GetRosPublishers()
		{
			var publishers = new List<Brick.ROS.Publisher>();
			foreach (Sensor sensor in Sensors)
			{
				foreach (Brick.ROS.Publisher publisher in sensor.ROSPublishers)
				{
					publishers.Add(publisher);
				}
			}
			return publishers;
		}

		/// <summary>
		/// Flattens the subscribers of every joint in every arm, matching
		/// InitiateCommunicationProtocol, which attaches subscribers to joints.
		/// </summary>
		public List<Brick.ROS.Subscriber> GetRosSubscribers()
		{
			var subscribers = new List<Brick.ROS.Subscriber>();
			foreach (RobotArm arm in Arms)
			{
				foreach (Joint joint in arm.Joints)
				{
					foreach (Brick.ROS.Subscriber subscriber in joint.ROSSubscribers)
					{
						subscribers.Add(subscriber);
					}
				}
			}
			return subscribers;
		}
		#endregion

		#region Lifecycle
		/// <summary>
		/// After the base clears positioning, each joint writes its own position back to its
		/// connector so connectors follow joint state.
		/// </summary>
		public override void ClearPositioning()
		{
			base.ClearPositioning();
			foreach (RobotArm arm in Arms)
			{
				foreach (Joint joint in arm.Joints)
				{
					joint.PropagatePositionToConnector();
				}
			}
		}

		/// <summary>
		/// Unlike PostParsingExternals, this pushes parameters for every joint whether or not it
		/// has an external reference.
		/// </summary>
		public override void InternalParameterSpaceUpdate()
		{
			foreach (RobotArm arm in Arms)
			{
				foreach (Joint joint in arm.Joints)
				{
					joint.UpdateConnectorParameters();
				}
			}
		}

		/// <summary>
		/// Adds a joint's bodies, connector, internal connectors and internal components to this
		/// robot, skipping any already present. A parent is set only where none exists yet. The
		/// Contains checks make repeat calls harmless, which OnInit relies on by calling this twice
		/// for robot-level joints.
		/// </summary>
		private void AddJointInternalDeclarations(Joint joint)
		{
			foreach (Brick.Physics.Body body in joint.GetInternalBodies())
			{
				if (!Bodies.Contains(body))
				{
					Add(body);
					if (body.Parent == null)
					{
						body.Parent = this;
					}
				}
			}
			if (joint.Connector != null && !Connectors.Contains(joint.Connector))
			{
				Add(joint.Connector);
			}
			foreach (Brick.Physics.Connector connector in joint.GetInternalConnectors())
			{
				if (!Connectors.Contains(connector))
				{
					Add(connector);
				}
			}
			foreach (Brick.Physics.Component component in joint.GetInternalComponents())
			{
				if (!InternalComponents.Contains(component))
				{
					InternalComponents.Add(component);
					if (component.Parent == null)
					{
						component.Parent = this;
					}
				}
			}
		}

		/// <summary>
		/// Collects the robot's declared parts after base initialization. Without an external file,
		/// robot-level segments, joints and sensors also form an implicit default arm, and
		/// communication is set up here. With an external file, that work is left to
		/// PostParsingExternals.
		/// </summary>
		public override void OnInit()
		{
			base.OnInit();
			RobotArm defaultArm = ExternalFilepath == null ? RobotArm.Create() : null;

			// Segments without a body are skipped entirely, including their sensors; a segment
			// with a body has it added and its materials collected.
			foreach (Segment segment in _Values.OfType<Segment>())
			{
				if (segment.Body != null)
				{
					if (!Bodies.Contains(segment.Body))
					{
						Add(segment.Body);
					}
					CollectMaterials(this, segment.Body);
					if (defaultArm != null)
					{
						defaultArm.Segments.Add(segment);
						foreach (Sensor sensor in segment._Values.OfType<Sensor>())
						{
							defaultArm.Sensors.Add(sensor);
						}
					}
				}
			}

			foreach (Joint joint in _Values.OfType<Joint>())
			{
				AddJointInternalDeclarations(joint);
				if (defaultArm != null)
				{
					defaultArm.Joints.Add(joint);
				}
			}

			// Robot-level sensors go to Sensors here unchecked; the arm loop below uses Contains
			// so they are not added again.
			foreach (Sensor sensor in _Values.OfType<Sensor>())
			{
				Sensors.Add(sensor);
				if (defaultArm != null)
				{
					defaultArm.Sensors.Add(sensor);
				}
			}

			if (defaultArm != null)
			{
				Sensor.AppendUniqueSensors(defaultArm.CollectJointSensors(), Sensors);
			}

			// Explicitly declared arms get their connectors and segment bodies added to the robot,
			// and they join Arms ahead of the default arm.
			foreach (RobotArm arm in _Values.OfType<RobotArm>())
			{
				foreach (Joint joint in arm.Joints)
				{
					if (joint.Connector != null && !Connectors.Contains(joint.Connector))
					{
						Add(joint.Connector);
					}
				}
				foreach (Segment segment in arm.Segments)
				{
					if (segment.Body != null && !Bodies.Contains(segment.Body))
					{
						Add(segment.Body);
						CollectMaterials(this, segment.Body);
					}
				}
				Arms.Add(arm);
			}

			// A default arm with segments but no joints is dropped, though the sensors already
			// copied to Sensors stay there.
			if (defaultArm != null && defaultArm.Joints.Count() > 0)
			{
				Arms.Add(defaultArm);
			}

			foreach (RobotArm arm in Arms)
			{
				foreach (Sensor sensor in arm.Sensors)
				{
					if (!Sensors.Contains(sensor))
					{
						Sensors.Add(sensor);
					}
				}
				// Each joint takes the robot default input type unless it has its own, then gets
				// its input signal; declarations are added again for joints of declared arms.
				foreach (Joint joint in arm.Joints)
				{
					if (joint._inputSignalTypeIsDefault)
					{
						joint.InputSignalType = DefaultInputSignalType;
					}
					joint.GetOrCreateInputSignal();
					AddJointInternalDeclarations(joint);
				}
			}

			// Sensors owned by equipment join the robot's list once each.
			foreach (Equipment equipment in _Values.OfType<Equipment>())
			{
				foreach (Sensor sensor in equipment.Sensors)
				{
					if (!Sensors.Contains(sensor))
					{
						Sensors.Add(sensor);
					}
				}
			}

			// Runs only without an external file; joints bound by external reference are skipped,
			// since with a file PostParsingExternals handles them.
			if (ExternalFilepath == null)
			{
				foreach (RobotArm arm in Arms)
				{
					foreach (Joint joint in arm.Joints)
					{
						if (joint.ExternalReference == null)
						{
							joint.UpdateConnectorParameters();
						}
					}
				}
				InitiateCommunicationProtocols();
			}

			// Commits the transform after every body and connector has been added above.
			CommitTransform(true);
		}
		#endregion

		#region Path
		/// <summary>
		/// Model path under which the type is registered.
		/// </summary>
		public static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Robot"));
		/// <summary>
		/// Registers the compiled type at most once, guarded by _isRegistered, and stores the
		/// resulting model type.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Robot", "Robot", typeof(Robot), ModelPath, _initModel); }
                
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath
        {
            get
            {
                return ModelPath;
            }
        }
        #endregion        

		#region Model
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
        {
            get
            {
                return ModelType;
            }
        }
        
        /// <summary>
        /// Creates an instance through the model type, which is registered and loaded first if
        /// needed.
        /// </summary>
        public static Robot Create()
        {
            return ModelType.CreateInstance() as Robot;
        }
        
        #region Meta
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new ModelAttributes _ModelAttributes = new ModelAttributes();

        /// <summary>
        /// Holds the attribute descriptors that _initModel creates and registers; property setters
        /// pass the matching descriptor to _triggerUpdateEvent.
        /// </summary>
        public new class ModelAttributes : Brick.Physics.Component.ModelAttributes
        {
            public Brick.Attribute _base;
            public Brick.Attribute communicationProtocol;
            public Brick.Attribute defaultInputSignalType;
            public Brick.Attribute createJointSensorsOfExternals;
            public Brick.Attribute assistedControlType;
            public Brick.Attribute assistedControlExternals;

            public ModelAttributes()
            {
            }
        }
        
        #endregion
        #region Model
        /// <summary>
        /// Initialize the model in case it has not been initialized yet and then return it
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static new Type ModelType
		{
			get
			{
                // Registration runs first so _modelType is set; the model is built only while its
                // load state is still Uninitialized, so later reads return the cached type.
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
			}
		}

        private static bool _isRegistered = false;            
        /// <summary>
        /// Builds the model description: the docs, the compiled constructors found by reflection,
        /// and the attributes with their defaults. The defaults are position input, joint sensors
        /// for externals on, no assistance and an empty list of external nodes.
        /// wantInternalPositioning is switched on in the default value. The load state moves to
        /// Loaded only at the end.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            // The state reads Loading while attributes are built and switches to Loaded only after
            // the last default is set.
            t.LoadState = LoadState.Loading;
            t.Doc = "The Brick.Physics.Robotics.Robot model is built up by one robot base and one or more robot arms.\n  It is possible to interpret an external component (see Physics.Component) as a robot. To do this a segment can be created on Robot level (otherwise segments are at RobotArm level) with an externalReference to the Name or unique ID if the rigid body or connector/constraint that is wanted to be interpreted as a segment or joint.\n  The Robot module will try following a linear structure starting from the external rigid body or connector to build an arm. If the structure is branching it is assumed the arm ends. It is possible to declare several external segments/joints, they will join in the same external arm.\n  Only HingeConnector and PrismaticConnector are supported types for generating Joints from external connectors.\n  Note! For the mechanism for parsing the connectivity and creating Robot arms with segments and joints at least one segment or joint needs to be declared at robot root level.";
            t.Origin = (EntityType)Brick.Physics.Component.ModelType;
            // Compiled hooks are found by reflection by name: the two constructors as static
            // methods and the two initializers as instance methods.
            t.CompiledConstructor = typeof(Robot).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(Robot).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(Robot).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(Robot).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance);
            // The default value is produced by _constructor, and the LINQ initializer is a call
            // expression to that same compiled constructor.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            _ModelAttributes._base = new Brick.Attribute() 
            {
                Name = Brick.Name.Unsafe("base"), 
                Type = Brick.Robotics.RobotBase.ModelType,
                Value = new Null(Brick.Robotics.RobotBase.ModelType)
                {
                    Name = Brick.Name.Unsafe("base")
                }
            };            
            t.AddAttribute(_ModelAttributes._base);
            _ModelAttributes.communicationProtocol = new Brick.Attribute() 
            {
                Name = Brick.Name.Unsafe("communicationProtocol"), 
                Type = Brick.Robotics.CommunicationProtocol.ModelType,
                Value = new Null(Brick.Robotics.CommunicationProtocol.ModelType)
                {
                    Name = Brick.Name.Unsafe("communicationProtocol")
                }
            };            
            t.AddAttribute(_ModelAttributes.communicationProtocol);
            var defaultInputSignalType = new Brick.Attribute() 
            {
                Name = Brick.Name.Unsafe("defaultInputSignalType"), 
                Type = Brick.Robotics.SignalType.ModelType
            };
            _ModelAttributes.defaultInputSignalType = defaultInputSignalType;
            // Unlike base and communicationProtocol, which default to typed nulls, this
            // attribute's default is a constructed position input signal.
            defaultInputSignalType.Value = Brick.Robotics.SignalType.InputPositionSignal.ModelType.CreateValue();
            defaultInputSignalType.Value.Name = Brick.Name.Unsafe("defaultInputSignalType");
            defaultInputSignalType.Value.Origin = Brick.Robotics.SignalType.InputPositionSignal.ModelType.DefaultValue;
            defaultInputSignalType.Value.LinqCompiledInitializer = new Func<SignalType.InputPositionSignal>(Brick.Robotics.SignalType.InputPositionSignal._constructor);
            t.AddAttribute(_ModelAttributes.defaultInputSignalType);
            var createJointSensorsOfExternals = new Brick.Attribute() 
            {
                Name = Brick.Name.Unsafe("createJointSensorsOfExternals"), 
                Type = _Bool.ModelType
            };
            _ModelAttributes.createJointSensorsOfExternals = createJointSensorsOfExternals;
            createJointSensorsOfExternals.Value = _Bool.ModelType.CreateValue();
            createJointSensorsOfExternals.Value.Val = true;
            createJointSensorsOfExternals.Value.Name = Brick.Name.Unsafe("createJointSensorsOfExternals");
            t.AddAttribute(_ModelAttributes.createJointSensorsOfExternals);
            var assistedControlType = new Brick.Attribute() 
            {
                Name = Brick.Name.Unsafe("assistedControlType"), 
                Type = Brick.Robotics.AssistedControlType.ModelType
            };
            _ModelAttributes.assistedControlType = assistedControlType;
            assistedControlType.Value = Brick.Robotics.AssistedControlType.NoAssistance.ModelType.CreateValue();
            assistedControlType.Value.Name = Brick.Name.Unsafe("assistedControlType");
            assistedControlType.Value.Origin = Brick.Robotics.AssistedControlType.NoAssistance.ModelType.DefaultValue;
            assistedControlType.Value.LinqCompiledInitializer = new Func<AssistedControlType.NoAssistance>(Brick.Robotics.AssistedControlType.NoAssistance._constructor);
            t.AddAttribute(_ModelAttributes.assistedControlType);
            var assistedControlExternals = new Brick.Attribute() 
            {
                Name = Brick.Name.Unsafe("assistedControlExternals"), 
                Type = Brick._List.ModelType.GetGenericInstance(new[] { Brick.Scene.Node.ModelType })
            };
            _ModelAttributes.assistedControlExternals = assistedControlExternals;
            assistedControlExternals.Value = Brick._List.ModelType.GetGenericInstance(new[] { Brick.Scene.Node.ModelType }).CreateValue();
            assistedControlExternals.Value.Name = Brick.Name.Unsafe("assistedControlExternals");
            t.AddAttribute(_ModelAttributes.assistedControlExternals);
            var wantInternalPositioning = _Bool.ModelType.CreateValue();
            wantInternalPositioning.Val = true;
            wantInternalPositioning.Name = Brick.Name.Unsafe("wantInternalPositioning");
            // wantInternalPositioning is not added as an attribute here; only its value on the
            // model's default is replaced.
            t.DefaultValue.Set(Brick.Name.Unsafe("wantInternalPositioning"), wantInternalPositioning);
            t.LoadState = LoadState.Loaded;
        }

		#endregion		
		#region Attributes
		
		#region base
		// ----------------------------------------


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _baseModel
		{
			// Looks up the attribute's value in this instance's model and gives null when no model
			// value is attached, which _baseIsDefault treats as default.
			get
            {
                return _ModelValue?.LocateElement(Brick.Name.Unsafe("base"));
            }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _baseIsDefault
		{
			get
			{
				return _baseModel == null || _baseModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _baseIsUndefined
		{			
			get
            {
                // True only while the Fn field holds the matching undefined-marker function.
                return _baseFn == _undefinedFn_base;
            }
		}
		
		public RobotBase Base
        {               
            get
            {
                // While a value function is set, each read evaluates it afresh. The function is
                // swapped for a sentinel during the call, so a read reached again from inside the
                // function meets the sentinel instead of recursing. A CircularEvaluationException
                // from the call is rethrown wrapped with this attribute's model value. The finally
                // block restores the function whether evaluation succeeds or fails.
                if (_baseFn != null)
                {
                    var valFn = _baseFn;

                    _baseFn = _circularEvaluationSentinel<RobotBase>;
                    
                    try
                    {
                        _base = valFn();
                    }
                    catch (Brick.CircularEvaluationException e)
                    {
                        throw new Brick.CircularEvaluationException(_baseModel, e);
                    }
                    finally
                    {
                        _baseFn = valFn;
                    }
                }
                
                return _base;
            }
            set
            {                
                // Clearing the function first makes the assigned value permanent until another
                // function is installed; listeners are then notified.
                _baseFn = null;
                _base = value;
                _triggerUpdateEvent(_ModelAttributes?._base);
            }
        }

		#endregion

		#region communicationProtocol
		// ----------------------------------------


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _communicationProtocolModel
		{
			get
            {
                return _ModelValue?.LocateElement(Brick.Name.Unsafe("communicationProtocol"));
            }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _communicationProtocolIsDefault
		{
			get
			{
				return _communicationProtocolModel == null || _communicationProtocolModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _communicationProtocolIsUndefined
		{			
			get
            {
                return _communicationProtocolFn == _undefinedFn_communicationProtocol;
            }
		}
		
		/// <summary>
		/// Same lazy, cycle-checked evaluation as Base; this protocol is the one handed to joints,
		/// sensors and created internal sensors.
		/// </summary>
		public CommunicationProtocol CommunicationProtocol
        {               
            get
            {
                if (_communicationProtocolFn != null)
                {
                    var valFn = _communicationProtocolFn;

                    _communicationProtocolFn = _circularEvaluationSentinel<CommunicationProtocol>;
                    
                    try
                    {
                        _communicationProtocol = valFn();
                    }
                    catch (Brick.CircularEvaluationException e)
                    {
                        throw new Brick.CircularEvaluationException(_communicationProtocolModel, e);
                    }
                    finally
                    {
                        _communicationProtocolFn = valFn;
                    }
                }
                
                return _communicationProtocol;
            }
            set
            {                
                _communicationProtocolFn = null;
                _communicationProtocol = value;
                _triggerUpdateEvent(_ModelAttributes?.communicationProtocol);
            }
        }

		#endregion

		#region defaultInputSignalType
		// ----------------------------------------


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _defaultInputSignalTypeModel
		{
			get
            {
                return _ModelValue?.LocateElement(Brick.Name.Unsafe("defaultInputSignalType"));
            }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _defaultInputSignalTypeIsDefault
		{
			get
			{
				return _defaultInputSignalTypeModel == null || _defaultInputSignalTypeModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _defaultInputSignalTypeIsUndefined
		{			
			get
            {
                return _defaultInputSignalTypeFn == _undefinedFn_defaultInputSignalType;
            }
		}
		
		/// <summary>
		/// Same pattern as Base; read by CreateJoint, BuildArmStructureFromExternals and OnInit for
		/// joints whose own input type is still default.
		/// </summary>
		public SignalType DefaultInputSignalType
        {               
            get
            {
                if (_defaultInputSignalTypeFn != null)
                {
                    var valFn = _defaultInputSignalTypeFn;

                    _defaultInputSignalTypeFn = _circularEvaluationSentinel<SignalType>;
                    
                    try
                    {
                        _defaultInputSignalType = valFn();
                    }
                    catch (Brick.CircularEvaluationException e)
                    {
                        throw new Brick.CircularEvaluationException(_defaultInputSignalTypeModel, e);
                    }
                    finally
                    {
                        _defaultInputSignalTypeFn = valFn;
                    }
                }
                
                return _defaultInputSignalType;
            }
            set
            {                
                _defaultInputSignalTypeFn = null;
                _defaultInputSignalType = value;
                _triggerUpdateEvent(_ModelAttributes?.defaultInputSignalType);
            }
        }

		#endregion

		#region createJointSensorsOfExternals
		// ----------------------------------------


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _createJointSensorsOfExternalsModel
		{
			get
            {
                return _ModelValue?.LocateElement(Brick.Name.Unsafe("createJointSensorsOfExternals"));
            }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _createJointSensorsOfExternalsIsDefault
		{
			get
			{
				return _createJointSensorsOfExternalsModel == null || _createJointSensorsOfExternalsModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _createJointSensorsOfExternalsIsUndefined
		{			
			get
            {
                return _createJointSensorsOfExternalsFn == _undefinedFn_createJointSensorsOfExternals;
            }
		}
		
		/// <summary>
		/// Same pattern as Base; decides whether externally bound joints get position, velocity and
		/// force sensors.
		/// </summary>
		public bool CreateJointSensorsOfExternals
        {               
            get
            {
                if (_createJointSensorsOfExternalsFn != null)
                {
                    var valFn = _createJointSensorsOfExternalsFn;

                    _createJointSensorsOfExternalsFn = _circularEvaluationSentinel<bool>;
                    
                    try
                    {
                        _createJointSensorsOfExternals = valFn();
                    }
                    catch (Brick.CircularEvaluationException e)
                    {
                        throw new Brick.CircularEvaluationException(_createJointSensorsOfExternalsModel, e);
                    }
                    finally
                    {
                        _createJointSensorsOfExternalsFn = valFn;
                    }
                }
                
                return _createJointSensorsOfExternals;
            }
            set
            {                
                _createJointSensorsOfExternalsFn = null;
                _createJointSensorsOfExternals = value;
                _triggerUpdateEvent(_ModelAttributes?.createJointSensorsOfExternals);
            }
        }

		#endregion

		#region assistedControlType
		// ----------------------------------------


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _assistedControlTypeModel
		{
			get
            {
                return _ModelValue?.LocateElement(Brick.Name.Unsafe("assistedControlType"));
            }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _assistedControlTypeIsDefault
		{
			get
			{
				return _assistedControlTypeModel == null || _assistedControlTypeModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _assistedControlTypeIsUndefined
		{			
			get
            {
                return _assistedControlTypeFn == _undefinedFn_assistedControlType;
            }
		}
		
		/// <summary>
		/// Same pattern as Base for the assistance setting, which starts as the undefined marker
		/// until _initialize supplies the default.
		/// </summary>
		public AssistedControlType AssistedControlType
        {               
            get
            {
                if (_assistedControlTypeFn != null)
                {
                    var valFn = _assistedControlTypeFn;

                    _assistedControlTypeFn = _circularEvaluationSentinel<AssistedControlType>;
                    
                    try
                    {
                        _assistedControlType = valFn();
                    }
                    catch (Brick.CircularEvaluationException e)
                    {
                        throw new Brick.CircularEvaluationException(_assistedControlTypeModel, e);
                    }
                    finally
                    {
                        _assistedControlTypeFn = valFn;
                    }
                }
                
                return _assistedControlType;
            }
            set
            {                
                _assistedControlTypeFn = null;
                _assistedControlType = value;
                _triggerUpdateEvent(_ModelAttributes?.assistedControlType);
            }
        }

		#endregion

		#region assistedControlExternals
		// ----------------------------------------


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _assistedControlExternalsModel
		{
			get
            {
                return _ModelValue?.LocateElement(Brick.Name.Unsafe("assistedControlExternals"));
            }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _assistedControlExternalsIsDefault
		{
			get
			{
				return _assistedControlExternalsModel == null || _assistedControlExternalsModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _assistedControlExternalsIsUndefined
		{			
			get
            {
                return _assistedControlExternalsFn == _undefinedFn_assistedControlExternals;
            }
		}
		
		/// <summary>
		/// Same pattern as Base for the list of external nodes, which _initialize replaces with an
		/// empty list if still undefined.
		/// </summary>
		public ObjList<Brick.Scene.Node> AssistedControlExternals
        {               
            get
            {
                if (_assistedControlExternalsFn != null)
                {
                    var valFn = _assistedControlExternalsFn;

                    _assistedControlExternalsFn = _circularEvaluationSentinel<ObjList<Brick.Scene.Node>>;
                    
                    try
                    {
                        _assistedControlExternals = valFn();
                    }
                    catch (Brick.CircularEvaluationException e)
                    {
                        throw new Brick.CircularEvaluationException(_assistedControlExternalsModel, e);
                    }
                    finally
                    {
                        _assistedControlExternalsFn = valFn;
                    }
                }
                
                return _assistedControlExternals;
            }
            set
            {                
                _assistedControlExternalsFn = null;
                _assistedControlExternals = value;
                _triggerUpdateEvent(_ModelAttributes?.assistedControlExternals);
            }
        }

		#endregion
		#endregion

		#region Constructor & Initializers
        /// <summary>
        /// Allocates the object, attaches the model's default value and runs _preInitialize;
        /// _initialize and the init trigger are left to the caller.
        /// </summary>
        public static Robot _preConstructor()
		{
			var obj = new Robot(Brick.Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
		    
			obj._preInitialize();
			return obj;
		}

		/// <summary>
		/// Constructor without consumption of attribute root entity
		/// </summary>
        public static Robot _constructor()
        {
            // The order matters: pre-initialization sets fields and undefined markers, _initialize
            // replaces any remaining markers with defaults, then the init trigger runs OnInit.
            Robot obj = _preConstructor();
            obj._initialize();
			obj._TriggerOnInit();
            return obj;
        }
        
        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        

		/// <summary>
		/// Pre-initializer
		/// </summary>
		public new void _preInitialize()
		{
			// Base fields are set first; then wantInternalPositioning is forced on, and base and
			// communicationProtocol start as null with no function.
			base._preInitialize();		
			_wantInternalPositioning = true;
            _wantInternalPositioningFn = null;
			_base = null;
			_baseFn = null;
			_communicationProtocol = null;
			_communicationProtocolFn = null;
			// These three start with their undefined markers, so reading them before _initialize
			// throws; _initialize swaps in defaults for any still unset.
			_defaultInputSignalTypeFn = _undefinedFn_defaultInputSignalType;
			_createJointSensorsOfExternals = true;
			_createJointSensorsOfExternalsFn = null;
			_assistedControlTypeFn = _undefinedFn_assistedControlType;
			_assistedControlExternalsFn = _undefinedFn_assistedControlExternals;
		}

		/// <summary>
		/// Initializer
		/// </summary>
		public new void _initialize()
		{			
            // Each attribute still holding its undefined marker gets its default value, while one
            // given a value or function in between keeps it. Base initialization follows.
            if (_defaultInputSignalTypeFn == _undefinedFn_defaultInputSignalType)
            {
                _defaultInputSignalTypeFn = null;
                _defaultInputSignalType = _default_defaultInputSignalType(this, null);
            }
            if (_assistedControlTypeFn == _undefinedFn_assistedControlType)
            {
                _assistedControlTypeFn = null;
                _assistedControlType = _default_assistedControlType(this, null);
            }
            if (_assistedControlExternalsFn == _undefinedFn_assistedControlExternals)
            {
                _assistedControlExternalsFn = null;
                _assistedControlExternals = _default_assistedControlExternals(this, null);
            }
            base._initialize();
		}

        /// <summary>
        /// Undefined markers, compared by reference in the _IsUndefined properties and throwing if
        /// ever evaluated.
        /// </summary>
        public static RobotBase _undefinedFn_base()
        {
            throw new Exception($"Robotics.Robot.base is undefined");
        }
        public static CommunicationProtocol _undefinedFn_communicationProtocol()
        {
            throw new Exception($"Robotics.Robot.communicationProtocol is undefined");
        }
        public static SignalType _undefinedFn_defaultInputSignalType()
        {
            throw new Exception($"Robotics.Robot.defaultInputSignalType is undefined");
        }
        public static bool _undefinedFn_createJointSensorsOfExternals()
        {
            throw new Exception($"Robotics.Robot.createJointSensorsOfExternals is undefined");
        }
        public static AssistedControlType _undefinedFn_assistedControlType()
        {
            throw new Exception($"Robotics.Robot.assistedControlType is undefined");
        }
        public static ObjList<Brick.Scene.Node> _undefinedFn_assistedControlExternals()
        {
            throw new Exception($"Robotics.Robot.assistedControlExternals is undefined");
        }

        
        /// <summary>
        /// Returns the given value, or a fresh initialized position input signal when it is null;
        /// _this is not read.
        /// </summary>
        public static SignalType.InputPositionSignal _default_defaultInputSignalType(Robot _this, SignalType.InputPositionSignal _val)
        {
            if (_val == null)
            {
                _val = SignalType.InputPositionSignal._preConstructor();
                _val._initialize();
            }
            return _val;
        }

        public static AssistedControlType.NoAssistance _default_assistedControlType(Robot _this, AssistedControlType.NoAssistance _val)
        {
            if (_val == null)
            {
                _val = Brick.Robotics.AssistedControlType.NoAssistance._preConstructor();
                _val._initialize();
            }
            return _val;
        }

        /// <summary>
        /// Same for the externals list: a null input becomes a new empty list.
        /// </summary>
        public static ObjList<Brick.Scene.Node> _default_assistedControlExternals(Robot _this, ObjList<Brick.Scene.Node> _val)
        {
            if (_val == null)
            {
                _val = new Brick.ObjList<Brick.Scene.Node>();                
            }
            return _val;
        }

        /// <summary>
        /// Trigger the on-initialized event if not already triggered previously
        /// </summary>
        public override void _TriggerOnInit()
        {
            // Guards against running twice; the flag is set before children are triggered, so a
            // path leading back to this robot returns at once.
            if(_initialized)
                return;
            _initialized = true;

            if (_transform != null)
            {
                _transform._TriggerOnInit();
            }
            if (_localTransform != null)
            {
                _localTransform._TriggerOnInit();
            }
            // Attribute values are triggered from their stored fields, so a value still held only
            // as a function is not triggered here; the externals list has no trigger.
            if (_base != null)
            {
                _base._TriggerOnInit();
            }
            if (_communicationProtocol != null)
            {
                _communicationProtocol._TriggerOnInit();
            }
            if (_defaultInputSignalType != null)
            {
                _defaultInputSignalType._TriggerOnInit();
            }
            if (_assistedControlType != null)
            {
                _assistedControlType._TriggerOnInit();
            }
            _TriggerDynamicChildrenOnInit();

            // OnInit runs last, after transforms, attribute values and dynamic children are
            // initialized.
            OnInit();
        }

		#endregion

		#endregion
		#pragma warning restore 1591
	}
}
