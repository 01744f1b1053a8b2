/*
 * These tests check signal objects built from inline model text. Each test loads a rig: a node
 * with a child node, a rotational motor, a position output reading that node and a velocity input
 * driving that motor, plus any extra members the test passes in. The test then reads a signal or
 * writes to it and checks the node or motor it is bound to. Load writes the text to a file, splits
 * the "file:Model" declaration, looks the model up in that file and creates an instance of it.
 * LoadRig and Motor are thin wrappers over Load and the object's name indexer.
 */
using System;
using Brick.Physics.Mechanics;
using Brick.Signal;
using Xunit;

namespace Brick.Tests
{
    public class SignalTests
    {
        /// <summary>Loads a model of a model file as the program does, after the module Init it calls.</summary>
        internal static Brick.Object Load(string yml, string model)
        {
            // Init runs before the file is read, so it comes ahead of the model lookup below.
            Brick.Simulation._BrickModule.Init();
            var path = TestEnvironment.WriteFile("m.yml", yml);
            // The declaration "path:Model" is split back into the file's path and the path of the
            // model node inside it.
            var (filepath, nodepath) = ModelFilePathResolver.ResolvePathDeclaration(path + ":" + model);
            var file = File.FromFilepath(filepath, allowImplicitModule: true);
            // The model found in the file is a type, and each call creates a new instance of it,
            // so tests never share state.
            return ((Type)Model.Get(nodepath, file)).CreateInstance<Brick.Object>();
        }

        /// <summary>A node and a rotational motor, with the signals that read and drive them, and more members.</summary>
        static Brick.Scene.Node LoadRig(string members = "") => (Brick.Scene.Node)Load(
            ".format: 4\n.import:\n  - Scene\n  - Signal\n  - Physics\n" +
            "Rig:\n" +
            "  .extends: Scene.Node\n" +
            "  arm:\n    .type: Scene.Node\n    position: [1, 2, 3]\n" +
            "  armPosition:\n    .type: Signal.PositionOutput\n    node: arm\n" +
            "  drive:\n    .type: Physics.Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D\n    speed: 1\n" +
            "  speed:\n    .type: Signal.MotorVelocityInput\n    motor: drive\n" + members,
            "Rig");

        /// <summary>
        /// The member is looked up by name and cast to the one-dimensional motor base, so the tests
        /// read Speed, MinForce and MaxForce the same way for every motor kind.
        /// </summary>
        static AttachmentPairInteraction.MotorInteraction1D Motor(Brick.Object rig, string name) => (AttachmentPairInteraction.MotorInteraction1D)rig[name];

        [Fact]
        public void PositionOutputReadsThePositionOfItsNode()
        {
            var rig = LoadRig();
            var output = (PositionOutput)rig["armPosition"];
            Assert.False(output.IsInput);
            // LoadRig places the arm node at [1, 2, 3], so that is the first reading.
            var p = output.GetData();
            Assert.Equal((1.0, 2.0, 3.0), (p.X, p.Y, p.Z));

            // It reads the node as it is now, as the steps move it.
            ((Brick.Scene.Node)rig["arm"]).Position = new Brick.Math.Vec3(4, 5, 6);
            p = output.GetData();
            Assert.Equal((4.0, 5.0, 6.0), (p.X, p.Y, p.Z));
        }

        [Fact]
        public void MotorVelocityInputSetsTheSpeedOfItsMotor()
        {
            var rig = LoadRig();
            var input = (MotorVelocityInput)rig["speed"];
            Assert.True(input.IsInput);
            // The drive starts at speed 1. Setting -2.5 writes the motor's Speed, and GetData
            // reads that same value back.
            input.SetData(-2.5);
            Assert.Equal(-2.5, Motor(rig, "drive").Speed);
            Assert.Equal(-2.5, input.GetData());
        }

        [Fact]
        public void FileLoggerWritesTheTimeAndTheSignalValueEachUpdate()
        {
            var log = System.IO.Path.Combine(TestEnvironment.NewDirectory(), "speed.log");
            var rig = LoadRig("  logger:\n    .type: Signal.FileLogger\n    filepath: " + log + "\n    signal: speed\n");
            var logger = (FileLogger)rig["logger"];
            var input = (MotorVelocityInput)rig["speed"];

            // Logging starts before the first update. Each UpdateLog(t) then writes one line, "t,
            // value", using the signal's value at that moment.
            logger.StartLogging();
            input.SetData(3);
            logger.UpdateLog(1);
            input.SetData(4);
            logger.UpdateLog(2);
            // The file is closed before it is read back below.
            logger.Close();

            // The values are 3 at time 1 and 4 at time 2, one line per update in call order.
            Assert.Equal(new[] { "1, 3", "2, 4" }, System.IO.File.ReadAllLines(log));
        }

        [Fact]
        public void RelativeOutputsReadTheNodeInTheFrameOfTheReferenceNode()
        {
            // The base is turned half round about z: the tip, one up in y from it in the world,
            // is one down in y in the base's frame.
            var rig = LoadRig(
                "  base:\n    .type: Scene.Node\n    position: [1, 0, 0]\n    rotation: [0, 0, 1, 0]\n" +
                "  tip:\n    .type: Scene.Node\n    position: [1, 1, 0]\n" +
                "  relative:\n    .type: Signal.RelativePositionOutput\n    node: tip\n    referenceNode: base\n" +
                "  height:\n    .type: Signal.SingleAxisPositionOutput\n    node: tip\n    referenceNode: base\n    outputAxis: Y\n");
            // In the world the tip is (0, 1, 0) from the base. The base's half turn about z maps
            // that to (0, -1, 0).
            var p = ((RelativePositionOutput)rig["relative"]).GetData();
            Assert.Equal((0.0, -1.0, 0.0), (p.X, p.Y, p.Z));
            // With outputAxis Y, the single-axis output is the y part of that relative position,
            // -1.
            Assert.Equal(-1.0, ((SingleAxisPositionOutput)rig["height"]).GetData());
        }

        [Fact]
        public void MotorForceInputSetsASymmetricRangeAConstantForceOrAFixedForce()
        {
            var rig = LoadRig(
                "  rangeForce:\n    .type: Signal.MotorForceInput\n    motor: drive\n    setRange: true\n" +
                "  constantMotor:\n    .type: Physics.Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D\n    enableConstantForce: true\n" +
                "  constantForce:\n    .type: Signal.MotorForceInput\n    motor: constantMotor\n" +
                "  fixedMotor:\n    .type: Physics.Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D\n    maxForce: 100\n" +
                "  fixedForce:\n    .type: Signal.MotorForceInput\n    motor: fixedMotor\n");

            ((MotorForceInput)rig["rangeForce"]).SetData(5);
            // With setRange, a value of 5 becomes the symmetric range [-5, 5] on the drive.
            Assert.Equal((-5.0, 5.0), (Motor(rig, "drive").MinForce, Motor(rig, "drive").MaxForce));

            var constant = Motor(rig, "constantMotor");
            // The range is saved first, so the test can show that a constant-force motor takes the
            // value as ConstantForce and keeps its range.
            var range = (constant.MinForce, constant.MaxForce);
            ((MotorForceInput)rig["constantForce"]).SetData(5);
            Assert.Equal(5.0, constant.ConstantForce);
            Assert.Equal(range, (constant.MinForce, constant.MaxForce));

            ((MotorForceInput)rig["fixedForce"]).SetData(5);
            // A motor with neither setRange nor constant force gets both limits set to the value,
            // replacing its maxForce of 100 with (5, 5).
            Assert.Equal((5.0, 5.0), (Motor(rig, "fixedMotor").MinForce, Motor(rig, "fixedMotor").MaxForce));
        }

        [Fact]
        public void MotorSteeringInputMapsMinusOneToOneOntoTheAngleRangeAndClamps()
        {
            var rig = LoadRig(
                "  steeringMotor:\n    .type: Physics.Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D\n" +
                "    .value: Physics.Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D\n" +
                "  steering:\n    .type: Signal.MotorSteeringInput\n    motor: steeringMotor\n    minAngle: -30\n    maxAngle: 30\n");
            var steering = (MotorSteeringInput)rig["steering"];
            var motor = (AttachmentPairInteraction.AngleRotationalMotorInteraction1D)rig["steeringMotor"];

            // Input in [-1, 1] is mapped linearly onto [-30, 30]: 0.5 is three quarters of the way
            // up, giving 15, and -1 gives -30.
            steering.SetData(0.5);
            Assert.Equal(15.0, motor.DesiredAngle);
            steering.SetData(-1);
            Assert.Equal(-30.0, motor.DesiredAngle);
            // An input of 3 lies outside [-1, 1], so it is clamped and gives the maximum angle,
            // 30.
            steering.SetData(3);
            Assert.Equal(30.0, motor.DesiredAngle);
        }
    }
}
