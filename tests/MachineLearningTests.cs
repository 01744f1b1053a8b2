/*
 * Tests how reinforcement learning agent settings, loaded from model text or built in code, turn
 * motor and sensor signals into observations and agent outputs into motor inputs. The observation
 * tests cover normalization over a range and clamping, and a sensor observation with no sensor
 * set. The action tests cover scaling from [-1, 1] and the pick of a discrete value from an index.
 * Each joint test drives a single shared motor, so setting the motor's angle changes the
 * observation and setting actions changes its speed.
 */
using System;
using Xunit;
using Brick.MachineLearning.ReinforcementLearning;
using RlAction = Brick.MachineLearning.ReinforcementLearning.Action;

namespace Brick.Tests
{
    public class MachineLearningTests
    {
        // One hinge joint driven by velocity, observed by its angle sensor.
        const string AgentYml =
            ".format: 4\n" +
            "Agent:\n" +
            "  .extends: MachineLearning.ReinforcementLearning.AgentSettings\n" +
            "  joint:\n" +
            "    .type: Robotics.HingeJoint\n" +
            "    hingeConnector:\n" +
            "      .value: Physics.Mechanics.HingeConnector\n" +
            "    inputSignalType:\n" +
            "      .value: Robotics.SignalType.InputVelocitySignal\n" +
            "  angle:\n" +
            "    .type: Robotics.Sensor.JointSensor\n" +
            "    joint: this.joint\n" +
            "    outputSignalType:\n" +
            "      .value: Robotics.SignalType.OutputPositionSignal\n" +
            "  observations:\n" +
            "    - .value: MachineLearning.ReinforcementLearning.Observation.SensorObservation\n" +
            "      sensor: this.angle\n" +
            "      minValue: 0\n" +
            "      maxValue: 90\n" +
            "      normalize: true\n" +
            "  actions:\n" +
            "    - .value: MachineLearning.ReinforcementLearning.Action.JointAction\n" +
            "      joint: this.joint\n" +
            "      minValue: 0\n" +
            "      maxValue: 10\n";

        [Fact]
        public void AgentSettingsFromModelFileReadAndDriveTheJointThroughTheNamedSignals()
        {
            // SimulationTests.Load builds the Agent model of AgentYml, and the indexer reaches the
            // joint declared inside it.
            var agent = SimulationTests.Load<AgentSettings>(AgentYml, "Agent");
            var joint = (Brick.Robotics.HingeJoint)agent["joint"];

            var observation = Assert.IsType<Observation.SensorObservation>(Assert.Single(agent.Observations));
            var action = Assert.IsType<RlAction.JointAction>(Assert.Single(agent.Actions));
            // The signal classes follow the signal types named in the model text:
            // OutputPositionSignal on the sensor gives a motor angle output, and
            // InputVelocitySignal on the joint gives a motor velocity input.
            var angle = Assert.IsType<Brick.Signal.MotorAngleOutput>(observation.GetSignal());
            var speed = Assert.IsType<Brick.Signal.MotorVelocityInput>(action.GetSignal());
            // both signals act on the one motor the joint made on its hinge
            var motor = joint.HingeConnector.Motor;
            Assert.Same(motor, angle.Motor);
            Assert.Same(motor, speed.Motor);
            Assert.Equal(1, agent.GetNrObservations());
            Assert.Equal(1, agent.GetNrActions());

            // 45 degrees in [0, 90] normalizes to 0.5
            motor.Angle = 45;
            // The observations come back as floats, so they are turned into an array and compared
            // with a float array.
            Assert.Equal(new[] { 0.5f }, agent.GetSignalObservations().ToArray());

            // input 0.5 of [-1, 1] scales to 7.5 of [0, 10]; 3 is clamped to 1 and gives 10
            agent.SetActionSignals(new[] { 0.5 });
            Assert.Equal(7.5, motor.Speed);
            agent.SetActionSignals(new[] { 3.0 });
            Assert.Equal(10.0, motor.Speed);
            // With ScaleActions off, the raw input reaches the motor unchanged: neither clamped to
            // [-1, 1] nor mapped onto [0, 10].
            agent.ScaleActions = false;
            agent.SetActionSignals(new[] { 3.0 });
            Assert.Equal(3.0, motor.Speed);
        }

        [Fact]
        public void ObservationClampsBeforeNormalizing()
        {
            // This test builds its observation in code and reads no model file, and the module's
            // Init runs before the first Create.
            Brick.Simulation._BrickModule.Init();
            var o = Observation.Create();
            o.MinValue = 5;
            o.MaxValue = 10;
            o.Clamp = true;
            o.Normalize = true;
            // 7.5 in [5, 10] normalizes to (7.5 − 5) / 5 = 0.5; 15 is first clamped to 10 and
            // gives 1; unclamped, 15 gives (15 − 5) / 5 = 2.
            Assert.Equal(0.5, o.HandleData(7.5));
            Assert.Equal(1.0, o.HandleData(15));
            o.Clamp = false;
            Assert.Equal(2.0, o.HandleData(15));
        }

        [Fact]
        public void DiscreteActionPicksTheValueAtTheTruncatedIndex()
        {
            // The action's signal and its motor are declared in place, with no joint, so the test
            // reads the motor through the action's signal.
            var agent = SimulationTests.Load<AgentSettings>(
                ".format: 4\n" +
                "Agent:\n" +
                "  .extends: MachineLearning.ReinforcementLearning.AgentSettings\n" +
                "  actions:\n" +
                "    - .value: MachineLearning.ReinforcementLearning.Action.DiscreteAction\n" +
                "      values: [-1, 0, 2.5]\n" +
                "      signal:\n" +
                "        .value: Signal.MotorVelocityInput\n" +
                "        motor:\n" +
                "          .value: Physics.Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D\n", "Agent");
            var signal = (Brick.Signal.MotorVelocityInput)Assert.Single(agent.Actions).GetSignal();
            // 2.9 is truncated to index 2 of [-1, 0, 2.5], so the motor speed becomes 2.5 and not
            // a value from rounding up to 3, which is past the end.
            agent.SetActionSignals(new[] { 2.9 });
            Assert.Equal(2.5, signal.Motor.Speed);
        }

        [Fact]
        public void SensorObservationWithoutSensorReportsItUndefined()
        {
            var agent = SimulationTests.Load<AgentSettings>(
                ".format: 4\n" +
                "Agent:\n" +
                "  .extends: MachineLearning.ReinforcementLearning.AgentSettings\n" +
                "  observations:\n" +
                "    - .value: MachineLearning.ReinforcementLearning.Observation.SensorObservation\n", "Agent");
            // The observation names no sensor, so counting observations fails, and the message
            // names the undefined field.
            var e = Assert.ThrowsAny<Exception>(() => agent.GetNrObservations());
            Assert.Contains("SensorObservation.sensor is undefined", e.Message);
        }
    }
}
