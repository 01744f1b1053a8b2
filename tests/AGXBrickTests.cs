/*
 * Tests that write model files to disk, load them through BrickFileLoader and SimulationApp, and
 * check the engine objects built from the models. Lookups go through the application's maps and
 * getters, such as BodyMap, ConnectorMap, InteractionMap, GetAgxGeometry and GetAgxSuctionGripper.
 * Load builds the application without running it, with a duration of 0.1. Run also runs that whole
 * duration. Tests that drive the simulation themselves call Start, then Step, then End, and read
 * signals or logs in between and afterward. Models are indexed by attribute name, and the result
 * is cast to the model type that each map is keyed on.
 */
using System.Linq;
using Brick.AGXBrick;
using Xunit;
using RigidBody = Brick.Physics.Mechanics.RigidBody;

namespace Brick.Tests
{
    /// <summary>
    /// The model classes a model file can hold, as `run` maps them onto the engine: models loaded
    /// by the program's BrickFileLoader, run by its SimulationApp (BrickSimulation, AddComponent,
    /// AgxInterpreter, the step listeners that sync the signals).
    /// </summary>
    public class AGXBrickTests
    {
        /// <summary>Loads a model of a model file (written into dir) as `run file.yml:Model` does
        /// and builds the application on it.</summary>
        static SimulationApp Load(string yml, string model, out Brick.Physics.Component scene, string dir = null)
        {
            // Each call without dir writes its m.yml into a fresh directory, so tests do not share
            // files. Passing dir lets a test put side files beside the model, so the model can
            // name them by bare file name, as the trimesh test does with quad.obj.
            var path = System.IO.Path.Combine(dir ?? TestEnvironment.NewDirectory(), "m.yml");
            System.IO.File.WriteAllText(path, yml);
            // Joining with ":" forms the same declaration the command line takes, for example
            // ".../m.yml:Machine". The resolver splits it back into the file path and the node
            // path inside the file.
            var (filepath, nodepath) = ModelFilePathResolver.ResolvePathDeclaration(path + ":" + model);
            var sim = new BrickFileLoader().LoadFile(filepath, nodepath);
            // This bounds how long Run simulates. Tests that step by hand take only the steps they
            // ask for.
            sim.Duration = 0.1;
            // The loaded component is handed out so tests can reach its attributes by name, for
            // example machine["hinge"].
            scene = sim.Scene;
            return new SimulationApp(sim);
        }

        static SimulationApp Run(string yml, string model, out Brick.Physics.Component scene)
        {
            var app = Load(yml, model, out scene);
            // Tests built on Run check the state left after the full duration, not after any
            // single step.
            app.Run();
            return app;
        }

        static void AssertVec(double x, double y, double z, agx.Vec3 v)
        {
            // Comparing to 9 decimal places tolerates rounding in positions and extents read back
            // from the engine.
            Assert.Equal(x, v.x, 9);
            Assert.Equal(y, v.y, 9);
            Assert.Equal(z, v.z, 9);
        }

        // A part with one attachment of each kind, and a machine joining three parts to a base.
        const string Machine = @".format: 4
Part:
  .extends: Physics.Mechanics.RigidBody
  box:
    .type: Physics.Geometry.Box
    lengths: { x: 0.2, y: 0.2, z: 0.2 }
  hinged:
    .type: Physics.Mechanics.HingeAttachment
    localTransform:
      position: { x: 0, y: 0, z: 0.1 }
  sliding:
    .type: Physics.Mechanics.PrismaticAttachment
    localTransform:
      position: { x: 0.1, y: 0, z: 0 }
  locked:
    .type: Physics.Mechanics.LockJointAttachment
    localTransform:
      position: { x: 0, y: 0.1, z: 0 }
Machine:
  .extends: Physics.Component
  base:
    .type: Part
    .value: Part
  arm:
    .type: Part
    .value: Part
  slider:
    .type: Part
    .value: Part
  cap:
    .type: Part
    .value: Part
  hinge:
    .type: Physics.Mechanics.HingeConnector
    attachment1: this.base.hinged
    attachment2: this.arm.hinged
    motor:
      .value: Physics.Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D
  slide:
    .type: Physics.Mechanics.PrismaticConnector
    attachment1: this.base.sliding
    attachment2: this.slider.sliding
  weld:
    .type: Physics.Mechanics.LockJointConnector
    attachment1: this.base.locked
    attachment2: this.cap.locked
";

        [Fact]
        public void ConnectorsBetweenTwoBodiesBecomeEngineConstraintsOnThoseBodies()
        {
            // Machine joins base to arm with a hinge, to slider with a prismatic and to cap with a
            // lock joint. Each joint pairs attachments of the same kind.
            var app = Run(Machine, "Machine", out var machine);
            var bodies = app.AGXBrickSimulation.BodyMap;

            // Exactly three constraints means one per connector. The four parts add bodies but no
            // constraints of their own.
            Assert.Equal(3, app.AgxSimulation.getConstraints().Count);
            // The cast picks the key type of ConnectorMap. The indexer on machine is used here
            // with connector attribute names only.
            agx.Constraint Engine(string name) => app.AGXBrickSimulation.ConnectorMap[(Brick.Physics.Connector)machine[name]];
            // Each as-cast is not null only when the constraint is of that kind, so these three
            // lines check that every connector kind maps to its matching engine joint.
            Assert.NotNull(Engine("hinge").asHinge());
            Assert.NotNull(Engine("slide").asPrismatic());
            Assert.NotNull(Engine("weld").asLockJoint());
            // The engine constraint takes the body of attachment2 first, then that of attachment1.
            foreach (var (name, other) in new[] { ("hinge", "arm"), ("slide", "slider"), ("weld", "cap") })
            {
                var c = Engine(name);
                // getNumBodies returns an unsigned count, hence 2ul.
                Assert.Equal(2ul, c.getNumBodies());
                // Bodies are compared by name rather than by reference. Body 0 is always the
                // non-base part and body 1 is always base.
                Assert.Equal(bodies[(RigidBody)machine[other]].getName(), c.getBodyAt(0).getName());
                Assert.Equal(bodies[(RigidBody)machine["base"]].getName(), c.getBodyAt(1).getName());
            }
            // The hinge's motor is on the engine hinge, and maps back to the model's motor.
            var motor = ((Brick.Physics.Mechanics.HingeConnector)machine["hinge"]).Motor;
            // Assert.Same requires the motor to map to the very hinge constraint object, not to a
            // separate engine object.
            Assert.Same(Engine("hinge"), app.AGXBrickSimulation.InteractionMap[motor]);
        }

        [Fact]
        public void SpringFromABodilessAttachmentToABodyJoinsTheBodyToTheWorld()
        {
            // attachment1 lies on the component itself, with no body
            var app = Run(@".format: 4
Weight:
  .extends: Physics.Mechanics.RigidBody
  box:
    .type: Physics.Geometry.Box
    lengths: { x: 0.2, y: 0.2, z: 0.2 }
  hook:
    .type: Physics.Mechanics.SpringJointAttachment
    localTransform:
      position: { x: 0, y: 0, z: 0.1 }
Hanging:
  .extends: Physics.Component
  anchor:
    .type: Physics.Mechanics.SpringJointAttachment
    localTransform:
      position: { x: 0, y: 0, z: 2 }
  weight:
    .type: Weight
    .value: Weight
  spring:
    .type: Physics.Mechanics.SpringJointConnector
    attachment1: this.anchor
    attachment2: this.weight.hook
", "Hanging", out var scene);
            var spring = app.AGXBrickSimulation.ConnectorMap[(Brick.Physics.Connector)scene["spring"]];
            Assert.NotNull(spring.asDistanceJoint());
            // Only the weight's body takes part, because the anchor attachment belongs to the
            // component and not to a body.
            Assert.Equal(1ul, spring.getNumBodies());
            // The single body is at index 0, and it must be the weight's engine body.
            Assert.Equal(app.AGXBrickSimulation.BodyMap[(RigidBody)scene["weight"]].getName(), spring.getBodyAt(0).getName());
        }

        [Fact]
        public void AttributeDeclaredWithOnlyATypeIsLeftUndefined()
        {
            // `spare` declares a part and gives it no value: the component loads, runs, and holds
            // no body for it.
            var app = Run(Machine + "  spare:\n    .type: Part\n", "Machine", out var machine);
            // The four bodies are base, arm, slider and cap. The spare declaration adds none, both
            // in the model and in the engine.
            Assert.Equal(4, machine.Bodies.Count);
            Assert.Equal(4, app.AgxSimulation.getRigidBodies().Count);
            // Reading an attribute that was declared without a value throws, rather than returning
            // null.
            Assert.Throws<InvalidAttributeException>(() => machine["spare"]);
        }

        [Fact]
        public void EachStepInputSignalsReachTheEngineAndOutputSignalsReadItBack()
        {
            // The log goes to its own new directory, outside the model's directory.
            var log = System.IO.Path.Combine(TestEnvironment.NewDirectory(), "speed.log");
            // The appended signals are: speed, which drives the hinge motor; clock, which reports
            // time; armPosition, which reads the arm body; and logger, which writes speed to the
            // log file.
            var app = Load(Machine +
                "  speed:\n    .type: Signal.MotorVelocityInput\n    motor: hinge.motor\n" +
                "  clock:\n    .type: Signal.TimeOutput\n    .value: Signal.TimeOutput\n" +
                "  armPosition:\n    .type: Signal.PositionOutput\n    node: arm\n" +
                "  logger:\n    .type: Signal.FileLogger\n    filepath: " + log + "\n    signal: speed\n", "Machine", out var machine);
            var speed = (Brick.Signal.MotorVelocityInput)machine["speed"];
            var clock = (Brick.Signal.TimeOutput)machine["clock"];
            var armPosition = (Brick.Signal.PositionOutput)machine["armPosition"];
            var hinge = app.AGXBrickSimulation.ConnectorMap[(Brick.Physics.Connector)machine["hinge"]].asHinge();
            var arm = app.AGXBrickSimulation.BodyMap[(RigidBody)machine["arm"]];
            // The expected time below is built from this step size, so the test does not depend on
            // its value.
            var dt = app.AgxSimulation.getTimeStep();

            // Start must come before Step, and End after the last Step. The log is read only after
            // End.
            app.Start();
            for (var k = 1; k <= 3; k++)
            {
                // what a controller writes, and where the engine moved the arm during the step
                speed.SetData(k);
                // Placing the arm by hand gives a known position that armPosition must report
                // after the step, for example z = 2 on the second pass.
                arm.setPosition(new agx.Vec3(0, 0, k));
                Assert.True(app.Step());
                // The input written before the step must already be on the engine motor once the
                // step returns.
                Assert.Equal(k, hinge.getMotor1D().getSpeed());
                // After k steps the clock reads k * dt. For example, with a step of 0.01, the
                // third step reads 0.03.
                Assert.Equal(k * dt, clock.GetData(), 9);
                Assert.Equal(k, armPosition.GetData().Z);
            }
            app.End();

            // one line per step: the time after the step, and the logged signal's value
            var lines = System.IO.File.ReadAllLines(log).Select(l => l.Split(", ").Select(double.Parse).ToArray()).ToArray();
            // Three lines for three steps shows that nothing is logged at Start or at End.
            Assert.Equal(3, lines.Length);
            for (var k = 1; k <= 3; k++)
            {
                Assert.Equal(k * dt, lines[k - 1][0], 9);
                // The logged value is the speed set for that step, 1, 2 and then 3.
                Assert.Equal(k, lines[k - 1][1]);
            }
        }

        [Fact]
        public void SuctionGripperOnItsHolderRunsWithItsVacuumSynced()
        {
            // The holder is one of the gripper's own bodies, named again by reference.
            var app = Load(@".format: 4
Pad:
  .extends: Physics.Mechanics.RigidBody
  box:
    .type: Physics.Geometry.Box
    lengths: { x: 0.1, y: 0.1, z: 0.1 }
Gripper:
  .extends: AGXBrick.SuctionGripper
  hand:
    .type: Pad
    .value: Pad
  holder: this.hand
  vacuum:
    .value: AGXBrick.SuctionGripper.VacuumSystem
    desiredVacuum: 1.5
  suction:
    .type: Pad
    .value: Pad
  cup:
    .type: AGXBrick.SuctionGripper.Cup
    body: this.suction
    lipRadius: 0.02
    lipHeight: 0.01
    sealResolution: 8
    localLineSensorVector: { x: 0, y: 0, z: -0.1 }
    sealSensorReach: 0.05
", "Gripper", out var scene);
            // The loaded component is the gripper itself, because Gripper is the model that was
            // loaded.
            var gripper = (SuctionGripper)scene;
            // Bodies come in declaration order. The holder only refers to hand, so it does not add
            // a third body.
            Assert.Equal(new[] { "hand", "suction" }, gripper.Bodies.Select(b => b.Name));
            // Two engine bodies confirm that the reference to hand is not built twice.
            Assert.Equal(2, app.AgxSimulation.getRigidBodies().Count);
            var agxGripper = app.AGXBrickSimulation.GetAgxSuctionGripper(gripper);
            // the wanted vacuum is a fraction of full vacuum: 1.5 is taken as 1
            Assert.Equal(1.0, agxGripper.getVacuumSystem().getDesiredVacuum());

            app.Start();
            // The pump stays off after Start until the model turns it on.
            Assert.False(agxGripper.getVacuumSystem().getEnablePump());
            gripper.Vacuum.EnablePump = true;
            // A single step is enough to carry the model's EnablePump value to the engine's vacuum
            // system.
            app.Step();
            Assert.True(agxGripper.getVacuumSystem().getEnablePump());
            app.End();
        }

        [Fact]
        public void SuctionCupWhoseDeformingGeometryIsNoMeshIsAddedWithoutDeformation()
        {
            // The cup names its box as the geometry to deform; only a mesh can be deformed.
            var app = Load(@".format: 4
Pad:
  .extends: Physics.Mechanics.RigidBody
  box:
    .type: Physics.Geometry.Box
    lengths: { x: 0.1, y: 0.1, z: 0.1 }
  locked:
    .type: Physics.Mechanics.LockJointAttachment
    localTransform:
      position: { x: 0, y: 0, z: -0.05 }
Gripper:
  .extends: AGXBrick.SuctionGripper
  hand:
    .type: Pad
    .value: Pad
  holder: this.hand
  vacuum:
    .value: AGXBrick.SuctionGripper.VacuumSystem
    desiredVacuum: 1
  suction:
    .type: Pad
    .value: Pad
  cup:
    .type: AGXBrick.SuctionGripper.Cup
    body: this.suction
    connector:
      .value: Physics.Mechanics.LockJointConnector
      attachment1: this.hand.locked
      attachment2: this.suction.locked
    deformingGeometryPath: box
    lipRadius: 0.02
    lipHeight: 0.01
    sealResolution: 8
    localLineSensorVector: { x: 0, y: 0, z: -0.1 }
    sealSensorReach: 0.05
", "Gripper", out var scene);
            var agxGripper = app.AGXBrickSimulation.GetAgxSuctionGripper((SuctionGripper)scene);
            // The gripper is still built when the geometry to deform is a box rather than a mesh.
            Assert.NotNull(agxGripper);
            // Running the whole duration without an exception is the remaining check.
            app.Run();
        }

        [Fact]
        public void TyresRunAndTheTwoBodyTyreJoinsItsTireToItsRimWithoutAConstraint()
        {
            var app = Run(@".format: 4
Tire:
  .extends: AGXBrick.TwoBodyTire.TireBody
  box:
    .type: Physics.Geometry.Box
    lengths: { x: 1, y: 0.2, z: 1 }
Rim:
  .extends: AGXBrick.TwoBodyTire.RimBody
  box:
    .type: Physics.Geometry.Box
    lengths: { x: 0.6, y: 0.2, z: 0.6 }
Wheel:
  .extends: AGXBrick.TwoBodyTire
  tire:
    .type: Tire
    .value: Tire
  rim:
    .type: Rim
    localTransform:
      position: { x: 0, y: 0, z: 1 }
  attachmentOnTire: this.tire.attachmentToRim
  attachmentOnRim: this.rim.attachmentToTire
  tireRadius: 0.5
  rimRadius: 0.3
Car:
  .extends: Physics.Component
  wantInternalPositioning: true
  front:
    .type: Wheel
    .value: Wheel
  ball:
    .type: Tire
    .value: Tire
  back:
    .type: AGXBrick.OneBodyTire
    tireBody: this.ball
    tireRadius: 0.4
", "Car", out var car);
            var bodies = app.AGXBrickSimulation.BodyMap;
            var wheel = (TwoBodyTire)car["front"];
            // The three bodies are the front wheel's tire and rim, plus ball. The back OneBodyTire
            // reuses ball and adds no body.
            Assert.Equal(3, app.AgxSimulation.getRigidBodies().Count);
            // The tire-rim connector places the tire on the rim; the engine tyre, not a
            // constraint, holds them together.
            AssertVec(0, 0, 1, bodies[(RigidBody)wheel["tire"]].getPosition());
            AssertVec(0, 0, 1, bodies[(RigidBody)wheel["rim"]].getPosition());
            // Neither tyre adds an engine constraint, so the count stays at zero.
            Assert.Equal(0, app.AgxSimulation.getConstraints().Count);
        }

        [Fact]
        public void ConveyorBoxBecomesAnEngineBeltInItsPlaceWithItsSpeed()
        {
            var app = Run(@".format: 4
Belt:
  .extends: Physics.Component
  conveyor:
    .type: AGXBrick.SurfaceVelocityConveyorBox
    lengths: { x: 2, y: 0.5, z: 0.1 }
    points: [[-1, 0, 0], [1, 0, 0]]
    speed: 1.5
    localTransform:
      position: { x: 0, y: 0, z: 0.3 }
", "Belt", out var belt);
            var conveyor = (SurfaceVelocityConveyorBox)belt["conveyor"];
            // IsType both checks the engine object's type and returns it typed, so that getSpeed
            // can be read.
            var engine = Assert.IsType<agxModel.SurfaceVelocityConveyorBelt>(app.AGXBrickSimulation.GetAgxGeometry(conveyor));
            Assert.Equal(1.5, engine.getSpeed());
            // half the box's lengths, where the component puts it
            AssertVec(1, 0.25, 0.05, engine.getShapes().Single().asBox().getHalfExtents());
            // The belt's engine position is the conveyor's local position in the component, (0, 0,
            // 0.3).
            AssertVec(0, 0, 0.3, engine.getPosition());
        }

        [Fact]
        public void DecomposedTrimeshIsBuiltFromConvexPiecesOnlyWithAnElementResolution()
        {
            var dir = TestEnvironment.NewDirectory();
            // Writes a unit square made of two triangles beside the model file. The model names it
            // as quad.obj.
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "quad.obj"), "v 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nf 1 2 3\nf 1 3 4\n");
            var app = Load(@".format: 4
Rock:
  .extends: Physics.Mechanics.RigidBody
  whole:
    .type: AGXBrick.DecomposedTrimesh
    filepath: quad.obj
  pieces:
    .type: AGXBrick.DecomposedTrimesh
    filepath: quad.obj
    elementResolution: 10
  spool:
    .type: AGXBrick.DecomposedRotated2DPolygonMesh
    resolution: 8
    points: [[0.5, 0, 0], [0.5, 1, 0]]
    elementResolution: 4
Pile:
  .extends: Physics.Component
  rock:
    .type: Rock
    .value: Rock
", "Pile", out var pile, dir);
            var rock = (RigidBody)pile["rock"];
            agxCollide.Geometry Engine(string name) => app.AGXBrickSimulation.GetAgxGeometry((Brick.Physics.Geometry)rock[name]);

            // Without elementResolution, the mesh stays a single trimesh shape.
            Assert.NotNull(Engine("whole").getShapes().Single().asTrimesh());
            // With elementResolution, the geometry holds only the convex pieces and no trimesh.
            Assert.DoesNotContain(Engine("pieces").getShapes(), s => s.asTrimesh() != null);
            Assert.DoesNotContain(Engine("spool").getShapes(), s => s.asTrimesh() != null);
            // Running checks that the decomposed shapes simulate without error.
            app.Run();
        }

        [Fact]
        public void AssistedControlOfARobotTakesOverItsForceDrivenJoints()
        {
            // Only the wrist takes a force input signal and a maxMotorForce of -50. The elbow
            // keeps the default signal type.
            var app = Load(".format: 4\n" +
                "Arm:\n" +
                "  .extends: Robotics.Robot\n" +
                "  assistedControlType:\n    .value: Robotics.AssistedControlType.GravityCompensation\n" +
                "  link1:\n    .type: Robotics.Segment\n    body:\n      .value: Physics.Mechanics.RigidBody\n" +
                "  link2:\n    .type: Robotics.Segment\n    body:\n      .value: Physics.Mechanics.RigidBody\n" +
                "  link3:\n    .type: Robotics.Segment\n    body:\n      .value: Physics.Mechanics.RigidBody\n" +
                "  elbow:\n    .type: Robotics.HingeJoint\n    hingeConnector:\n      .value: Physics.Mechanics.HingeConnector\n" +
                "    segment1: this.link1\n    segment2: this.link2\n" +
                "  wrist:\n    .type: Robotics.HingeJoint\n    hingeConnector:\n      .value: Physics.Mechanics.HingeConnector\n" +
                "    segment1: this.link2\n    segment2: this.link3\n" +
                "    inputSignalType:\n      .value: Robotics.SignalType.InputForceSignal\n    maxMotorForce: -50\n", "Arm", out var scene);
            var robot = (Brick.Robotics.Robot)scene;
            var elbow = ((Brick.Robotics.HingeJoint)robot["elbow"]).HingeConnector;
            var wrist = ((Brick.Robotics.HingeJoint)robot["wrist"]).HingeConnector;

            // Assert.Single fails unless exactly one controller exists, and it returns that
            // controller.
            var controller = Assert.Single(app.AGXBrickSimulation.AssistedControllers);
            Assert.Same(robot, controller.ControlledRobot);
            // the force-driven wrist is driven by the controller, the position-driven elbow is not
            Assert.Equal(new Brick.Physics.Connector[] { wrist }, controller.ActiveConnectors);
            Assert.Equal(new Brick.Physics.Connector[] { elbow }, controller.PassiveConnectors);
            // the wrist's motor keeps its range of +-50 and its lock is off; the elbow keeps its lock
            var engineWrist = app.AGXBrickSimulation.ConnectorMap[wrist].asHinge();
            Assert.True(engineWrist.getMotor1D().getEnable());
            // A maxMotorForce of -50 gives the symmetric range from -50 to 50, so only the
            // magnitude is used.
            Assert.Equal((-50.0, 50.0), (engineWrist.getMotor1D().getForceRange().lower(), engineWrist.getMotor1D().getForceRange().upper()));
            Assert.False(engineWrist.getLock1D().getEnable());
            Assert.True(app.AGXBrickSimulation.ConnectorMap[elbow].asHinge().getLock1D().getEnable());

            // each step the controller computes the joint forces anew
            app.Start();
            // A single step runs the controller once.
            Assert.True(app.Step());
            app.End();
        }
    }
}
