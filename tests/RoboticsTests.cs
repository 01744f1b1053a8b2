using System.Linq;
using Xunit;
using Brick.Robotics;
using Hinge = Brick.Physics.Mechanics.HingeConnector;

namespace Brick.Tests
{
    public class RoboticsTests
    {
        // Three links in a chain; "loose" has no body. The elbow keeps the robot's default input
        // (position), the wrist is driven by velocity with a negative force limit.
        const string ArmYml =
            ".format: 4\n" +
            "Arm:\n" +
            "  .extends: Robotics.Robot\n" +
            "  link1:\n" +
            "    .type: Robotics.Segment\n" +
            "    body:\n" +
            "      .value: Physics.Mechanics.RigidBody\n" +
            "  link2:\n" +
            "    .type: Robotics.Segment\n" +
            "    body:\n" +
            "      .value: Physics.Mechanics.RigidBody\n" +
            "  link3:\n" +
            "    .type: Robotics.Segment\n" +
            "    body:\n" +
            "      .value: Physics.Mechanics.RigidBody\n" +
            "  loose:\n" +
            "    .type: Robotics.Segment\n" +
            "    .value: Robotics.Segment\n" +
            "  elbow:\n" +
            "    .type: Robotics.HingeJoint\n" +
            "    hingeConnector:\n" +
            "      .value: Physics.Mechanics.HingeConnector\n" +
            "    segment1: this.link1\n" +
            "    segment2: this.link2\n" +
            "  wrist:\n" +
            "    .type: Robotics.HingeJoint\n" +
            "    hingeConnector:\n" +
            "      .value: Physics.Mechanics.HingeConnector\n" +
            "    segment1: this.link2\n" +
            "    segment2: this.link3\n" +
            "    inputSignalType:\n" +
            "      .value: Robotics.SignalType.InputVelocitySignal\n" +
            "    maxMotorForce: -50\n";

        [Fact]
        public void RobotModelFileFormsOneArmOfItsSegmentsWithBodiesAndItsJoints()
        {
            var robot = SimulationTests.Load<Robot>(ArmYml, "Arm");
            var link1 = (Segment)robot["link1"];
            var link2 = (Segment)robot["link2"];
            var link3 = (Segment)robot["link3"];
            var elbow = (HingeJoint)robot["elbow"];
            var wrist = (HingeJoint)robot["wrist"];

            var arm = Assert.Single(robot.Arms);
            Assert.Equal(new[] { link1, link2, link3 }, arm.Segments.ToArray());
            Assert.Equal(new Joint[] { elbow, wrist }, arm.Joints.ToArray());
            Assert.Equal(3, robot.Bodies.Count());
            Assert.Contains(link2.Body, robot.Bodies);
            Assert.Contains(elbow.HingeConnector, robot.Connectors);
            Assert.Contains(wrist.HingeConnector, robot.Connectors);

            // each joint ties the output of its first segment to the input of its second
            Hinge hinge = elbow.HingeConnector;
            Assert.Same(link1.OutputAttachment, hinge.Attachment1);
            Assert.Same(link2.InputAttachment, hinge.Attachment2);
        }

        [Fact]
        public void SensorOfAPositionDrivenPrismaticJointLeavesItsMotorOff()
        {
            // A slide driven by position (the robot's default), whose speed a sensor reads off the
            // slide's motor.
            var robot = SimulationTests.Load<Robot>(
                ".format: 4\n" +
                "Slider:\n" +
                "  .extends: Robotics.Robot\n" +
                "  link1:\n    .type: Robotics.Segment\n    body:\n      .value: Physics.Mechanics.RigidBody\n" +
                "  link2:\n    .type: Robotics.Segment\n    body:\n      .value: Physics.Mechanics.RigidBody\n" +
                "  slide:\n    .type: Robotics.Joint\n    connector:\n      .value: Physics.Mechanics.PrismaticConnector\n" +
                "    segment1: this.link1\n    segment2: this.link2\n" +
                "  speed:\n    .type: Robotics.Sensor.JointSensor\n    joint: this.slide\n" +
                "    outputSignalType:\n      .value: Robotics.SignalType.OutputVelocitySignal\n", "Slider");
            var slide = (Joint)robot["slide"];
            var speed = Assert.IsType<Brick.Signal.MotorVelocityOutput>(((Sensor)robot["speed"]).GetOrCreateSignal());
            var prismatic = Assert.IsType<Brick.Physics.Mechanics.PrismaticConnector>(slide.Connector);

            // the lock holds the slide; the motor made for the sensor stays off
            Assert.Same(prismatic.Motor, speed.Motor);
            Assert.False(prismatic.Motor.Enabled);
            Assert.True(((Brick.Signal.LockPositionInput)slide.GetOrCreateInputSignal()).Lock.Enabled);
        }

        [Fact]
        public void JointInputSignalFollowsItsSignalTypeAndForceLimitIsSymmetric()
        {
            var robot = SimulationTests.Load<Robot>(ArmYml, "Arm");
            var elbow = (HingeJoint)robot["elbow"];
            var wrist = (HingeJoint)robot["wrist"];

            // the robot's default input type is position: the hinge lock, switched on
            Assert.IsType<SignalType.InputPositionSignal>(elbow.InputSignalType);
            var position = Assert.IsType<Brick.Signal.LockPositionInput>(elbow.GetOrCreateInputSignal());
            Assert.Same(elbow.HingeConnector.Lock, position.Lock);
            Assert.True(position.Lock.Enabled);

            // velocity input drives the hinge motor; a limit of -50 gives the range [-50, 50]
            var velocity = Assert.IsType<Brick.Signal.MotorVelocityInput>(wrist.GetOrCreateInputSignal());
            Assert.Same(wrist.HingeConnector.Motor, velocity.Motor);
            Assert.True(velocity.Motor.Enabled);
            Assert.Equal(50.0, velocity.Motor.MaxForce);
            Assert.Equal(-50.0, velocity.Motor.MinForce);

            // the robot offers both input signals, once each
            var signals = robot.GetSignals();
            Assert.Contains(position, signals);
            Assert.Contains(velocity, signals);
            Assert.Equal(signals.Count, signals.Distinct().Count());
        }
    }
}
