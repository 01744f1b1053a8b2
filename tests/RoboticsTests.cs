using System.Linq;
using Xunit;
using Brick.Robotics;
using Hinge = Brick.Physics.Mechanics.HingeConnector;
using Brick.AGXBrick;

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

        /// <summary>Writes an engine scene file with the engine's API, as the engine writes it: a
        /// box body 1 m up, hinged ("hinge") to a ground body, or to the world with a lid body
        /// hinged ("lidHinge") on top of the box.</summary>
        static void WriteHingeScene(string path, bool ground)
        {
            var sim = new agxSDK.Simulation();
            agx.RigidBody Body(string name, double z)
            {
                var body = new agx.RigidBody(name);
                body.add(new agxCollide.Geometry(new agxCollide.Box(new agx.Vec3(0.1, 0.1, 0.1))));
                body.setPosition(new agx.Vec3(0, 0, z));
                sim.add(body);
                return body;
            }
            agx.Frame At(double z)
            {
                var frame = new agx.Frame();
                frame.setLocalTranslate(new agx.Vec3(0, 0, z));
                return frame;
            }
            var box = Body("box", 1);
            var floor = ground ? Body("ground", 0) : null;
            floor?.setMotionControl(agx.RigidBody.MotionControl.STATIC);
            var hinge = ground ? new agx.Hinge(box, At(-0.5), floor, At(0.5)) : new agx.Hinge(box, At(-0.5));
            hinge.setName("hinge");
            sim.add(hinge);
            if (!ground)
            {
                var lidHinge = new agx.Hinge(Body("lid", 1.2), At(-0.1), box, At(0.1));
                lidHinge.setName("lidHinge");
                sim.add(lidHinge);
            }
            sim.write(path);
        }

        /// <summary>Loads a robot of a model file (written into dir) as `run file.yml:Model` does,
        /// and builds the application on it.</summary>
        static Robot LoadIntoEngine(string dir, string yml, string model)
        {
            var path = System.IO.Path.Combine(dir, "m.yml");
            System.IO.File.WriteAllText(path, yml);
            var (filepath, nodepath) = ModelFilePathResolver.ResolvePathDeclaration(path + ":" + model);
            var sim = new BrickFileLoader().LoadFile(filepath, nodepath);
            new SimulationApp(sim);
            return (Robot)sim.Scene;
        }

        [Fact]
        public void RobotOfAnEngineSceneJoinsTheBodiesOnBothSidesOfItsJointToIt()
        {
            var dir = TestEnvironment.NewDirectory();
            WriteHingeScene(System.IO.Path.Combine(dir, "scene.agx"), true);
            var robot = LoadIntoEngine(dir, ".format: 4\nArm:\n  .extends: Robotics.Robot\n  externalFilepath: scene.agx\n" +
                "  elbow:\n    .type: Robotics.Joint\n    externalReference: hinge\n", "Arm");
            var elbow = (Joint)robot["elbow"];

            var arm = Assert.Single(robot.Arms);
            Assert.Equal(new Joint[] { elbow }, arm.Joints.ToArray());
            Assert.Equal(new[] { elbow.Segment1, elbow.Segment2 }, arm.Segments.ToArray());
            Assert.Same(elbow.Connector.Attachment1.Body, elbow.Segment1.Body);
            Assert.Same(elbow.Connector.Attachment2.Body, elbow.Segment2.Body);
            // the far segment is entered through the joint's attachment, and leads nowhere else
            Assert.Same(elbow.Connector.Attachment2, elbow.Segment2.InputAttachment);
            Assert.Null(elbow.Segment2.OutputAttachment);
        }

        [Fact]
        public void RobotOfAnEngineSceneWithASegmentHingedToTheWorldBuildsItsArmFromThatSegment()
        {
            var dir = TestEnvironment.NewDirectory();
            WriteHingeScene(System.IO.Path.Combine(dir, "scene.agx"), false);
            var robot = LoadIntoEngine(dir, ".format: 4\nArm:\n  .extends: Robotics.Robot\n  externalFilepath: scene.agx\n" +
                "  link:\n    .type: Robotics.Segment\n    externalReference: box\n", "Arm");
            var link = (Segment)robot["link"];

            // the arm goes from the link on, across the lid's hinge; the hinge to the world ends it
            var arm = Assert.Single(robot.Arms);
            Assert.Same(link, arm.Segments[0]);
            Assert.Equal(new[] { "box", "lid" }, arm.Segments.Select(g => g.Body.Name.ToString()));
            Assert.Equal(new[] { "hinge", "lidHinge" }, arm.Joints.Select(j => j.Connector.Name.ToString()));
        }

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
