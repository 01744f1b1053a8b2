/*
 * Loads physics components from YAML through ComponentLoader and checks bodies, geometries,
 * materials and connectors, placement by InitializeComponent, and round trips through WriteYml.
 * Write puts each document in "m.yml" and returns its path; Body picks a component's rigid body by
 * name. Several tests share the Arm document and edit it with string Replace before loading. Each
 * test reads world positions only after CommitTransform, and reads mesh data only after the
 * geometry's InitTask has been waited on. Other tests cover OBJ meshes, convex hulls and the
 * factorial and curriculum experiment dimensions.
 */
using System.Collections.Generic;
using System.Linq;
using Brick.Math;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Xunit;

namespace Brick.Tests
{
    public class PhysicsTests
    {
        /// <summary>
        /// Every call overwrites the same file name and returns the path that the loader then
        /// reads.
        /// </summary>
        static string Write(string yml) => TestEnvironment.WriteFile("m.yml", yml);

        /// <summary>
        /// Each coordinate is compared to nine decimal places.
        /// </summary>
        static void AssertVec(double x, double y, double z, Vec3 v)
        {
            Assert.Equal(x, v.X, 9);
            Assert.Equal(y, v.Y, 9);
            Assert.Equal(z, v.Z, 9);
        }

        /// <summary>
        /// Single throws unless exactly one body has the name; the result is cast to RigidBody.
        /// </summary>
        static RigidBody Body(Component c, string name) => (RigidBody)c.Bodies.Single(b => b.Name == name);

        // Two links, each with a hinge attachment half a metre above and below its centre; the
        // lower link is placed by the file, the upper one only through the connector.
        const string Arm = @".format: 4
Link:
  .extends: Physics.Mechanics.RigidBody
  top:
    .type: Physics.Mechanics.HingeAttachment
    localTransform:
      position: { x: 0, y: 0, z: 0.5 }
  bottom:
    .type: Physics.Mechanics.HingeAttachment
    localTransform:
      position: { x: 0, y: 0, z: -0.5 }
  box:
    .type: Physics.Geometry.Box
    lengths: { x: 0.1, y: 0.2, z: 1 }
Arm:
  .extends: Physics.Component
  wantInternalPositioning: true
  lower:
    .type: Link
    localTransform:
      position: { x: 1, y: 0, z: 0 }
  upper:
    .type: Link
    .value: Link
  hinge:
    .type: Physics.Mechanics.HingeConnector
    attachment1: this.lower.top
    attachment2: this.upper.bottom
";

        [Fact]
        public void RigidBodyWithABoxLoadsItsAttributesAsTheFileGivesThem()
        {
            var c = ComponentLoader.CreateComponentFromFile(Write(@".format: 4
Ball:
  .extends: Physics.Mechanics.RigidBody
  motionControl: Static
  autoGenerateMass: false
  mass: 3.5
  box:
    .type: Physics.Geometry.Box
    lengths: { x: 0.2, y: 0.4, z: 0.6 }
    localTransform:
      position: { x: 0, y: 0, z: 0.1 }
BoxScene:
  .extends: Physics.Component
  ball:
    .type: Ball
    localTransform:
      position: { x: 0, y: 0, z: 1 }
"), "BoxScene");

            var ball = Body(c, "ball");
            Assert.Equal(MotionControl.Static, ball.MotionControl);
            Assert.False(ball.AutoGenerateMass);
            Assert.Equal(3.5, ball.Mass);
            // The body must hold exactly one geometry, and that geometry must be a Box.
            var box = Assert.IsType<Physics.Geometry.Box>(Assert.Single(ball.Geometries));
            AssertVec(0.2, 0.4, 0.6, box.Lengths);
            // The box sits 0.1 above the body, the body 1 above the component: 1.1 in the world.
            c.CommitTransform();
            // The body's own offset of 1 is all it has in the world, because the component itself
            // sits at the origin.
            AssertVec(0, 0, 1, ball.Position);
            AssertVec(0, 0, 1.1, box.Position);
            // The geometry's material is the default one, and the component lists it once.
            Assert.IsType<Physics.Materials.DefaultMaterial>(box.Material);
            // c.Materials holds one entry, the very instance the box uses.
            Assert.Same(box.Material, Assert.Single(c.Materials));
        }

        [Fact]
        public void InitializeComponentMovesTheFreeBodyUntilTheHingeAttachmentsMeet()
        {
            // The component is loaded but not yet positioned, and it must hold exactly one
            // connector, a hinge.
            var c = ComponentLoader.CreateComponentFromFile(Write(Arm), "Arm");
            var hinge = Assert.IsType<HingeConnector>(Assert.Single(c.Connectors));

            // InitializeComponent places upper from the hinge, while lower's transform comes from
            // the file.
            ComponentLoader.InitializeComponent(c);

            // lower keeps its declared place (1, 0, 0), so its top attachment is at (1, 0, 0.5);
            // upper's bottom attachment lies 0.5 below its centre, so upper moves to (1, 0, 1).
            var lower = Body(c, "lower");
            var upper = Body(c, "upper");
            // The transform is committed before any world Position is read, as in the box test.
            c.CommitTransform();
            AssertVec(1, 0, 0, lower.Position);
            AssertVec(1, 0, 1, upper.Position);
            // upper's bottom attachment sits at (1, 0, 1) minus 0.5 in z, which gives (1, 0, 0.5)
            // and coincides with lower's top.
            AssertVec(1, 0, 0.5, hinge.Attachment2.Position);
            // Positioning only translates upper here: its rotation stays the default Quat.
            Assert.Equal(new Quat(), upper.Rotation);
            Assert.Contains(hinge, c.DefinedConnectorsOrder);
            Assert.Same(lower, hinge.Attachment1.Body);
            Assert.Same(upper, hinge.Attachment2.Body);
        }

        [Fact]
        public void WriteYmlWritesAComponentThatLoadsBackWithTheSameBodiesAndTransforms()
        {
            // Replace swaps upper's bare .value for an explicit local transform at (1, 0, 1) with
            // rotation (0, 0, 0.6, 0.8). That quaternion has unit length, since 0.36 + 0.64 = 1.
            var c = ComponentLoader.CreateComponentFromFile(Write(Arm.Replace(
                "  upper:\n    .type: Link\n    .value: Link\n",
                "  upper:\n    .type: Link\n    localTransform:\n      position: { x: 1, y: 0, z: 1 }\n      rotation: { x: 0, y: 0, z: 0.6, w: 0.8 }\n")), "Arm");
            var dir = TestEnvironment.NewDirectory();

            // WriteYml writes into dir a file named after the component, Arm.yml, which is read
            // back next.
            c.WriteYml(dir);

            var back = ComponentLoader.CreateComponentFromFile(System.IO.Path.Combine(dir, "Arm.yml"), "Arm");
            // Names are sorted before comparing, so the order in which the reloaded bodies are
            // listed does not matter.
            Assert.Equal(new[] { "lower", "upper" }, back.Bodies.Select(b => b.Name).OrderBy(n => n));
            foreach (var name in new[] { "lower", "upper" })
            {
                var (was, now) = (Body(c, name), Body(back, name));
                // Each body's local position and rotation must equal their values before the
                // write.
                Assert.Equal(was.LocalTransform.Position, now.LocalTransform.Position);
                Assert.Equal(was.LocalTransform.Rotation, now.LocalTransform.Rotation);
            }
            Assert.Equal(new Quat(0, 0, 0.6, 0.8), Body(back, "upper").LocalTransform.Rotation);
            // upper's box lengths, inherited from Link, survive the round trip.
            AssertVec(0.1, 0.2, 1, ((Physics.Geometry.Box)Body(back, "upper").Geometries.Single()).Lengths);
            var hinge = Assert.IsType<HingeConnector>(Assert.Single(back.Connectors));
            // The reloaded hinge must point at the reloaded bodies, not at those of the first
            // component.
            Assert.Same(Body(back, "lower"), hinge.Attachment1.Body);
            Assert.Same(Body(back, "upper"), hinge.Attachment2.Body);
        }

        [Fact]
        public void ModelsTheLoaderCannotUseAreReported()
        {
            // A model name the file does not hold gives no component.
            Assert.Null(ComponentLoader.LoadFromFile(Write(Arm), "NoSuchArm"));

            // A connector with one attachment can't position anything: positioning names it.
            var c = ComponentLoader.CreateComponentFromFile(Write(Arm.Replace("    attachment2: this.upper.bottom\n", "")), "Arm");
            // The Replace removed attachment2, so positioning throws a BrickException whose
            // message names the connector "hinge".
            var e = Assert.Throws<BrickException>(() => ComponentLoader.InitializeComponent(c));
            Assert.Contains("hinge does not have two attachments", e.Message);
        }

        [Fact]
        public void AttachmentsSharingAConnectNameAndTypeGetAConnector()
        {
            // j: two hinge attachments, one connector; k: prismatic and hinge, none; m: three, none.
            var c = ComponentLoader.CreateComponentFromFile(Write(@".format: 4
Part:
  .extends: Physics.Mechanics.RigidBody
  m:
    .type: Physics.Mechanics.HingeAttachment
    connectName: m
Slider:
  .extends: Part
  j:
    .type: Physics.Mechanics.HingeAttachment
    connectName: j
  k:
    .type: Physics.Mechanics.PrismaticAttachment
    connectName: k
Hinged:
  .extends: Part
  j:
    .type: Physics.Mechanics.HingeAttachment
    connectName: j
  k:
    .type: Physics.Mechanics.HingeAttachment
    connectName: k
Pair:
  .extends: Physics.Component
  a:
    .type: Slider
    .value: Slider
  b:
    .type: Hinged
    .value: Hinged
  d:
    .type: Part
    .value: Part
"), "Pair");

            // Connectors are built here from attachments that share a connectName. a holds hinge
            // j, prismatic k and m; b holds hinge j, hinge k and m; d holds only m.
            ComponentLoader.InitializeComponent(c);

            var hinge = Assert.IsType<HingeConnector>(Assert.Single(c.Connectors));
            // The expected name is the component name Pair followed by "j" twice.
            Assert.Equal("Pairjj", hinge.Name);
            // a's attachment comes first and b's second, matching the order in which the bodies
            // are declared in Pair.
            Assert.Same(Body(c, "a"), hinge.Attachment1.Body);
            Assert.Same(Body(c, "b"), hinge.Attachment2.Body);
            // The generated connector has both positioning and DOF constraints switched on.
            Assert.True(hinge.EnabledPositioning && hinge.ConstrainDofs);
        }

        [Fact]
        public void TrimeshFromAnObjFileIsWrittenByWriteYmlAndReadBack()
        {
            // filepath "quad.obj" is given relative to the model file, and the OBJ is written into
            // that same directory.
            var path = Write(@".format: 4
Sheet:
  .extends: Physics.Mechanics.RigidBody
  mesh:
    .type: Physics.Geometry.Trimesh
    filepath: quad.obj
Plate:
  .extends: Physics.Component
  plate:
    .type: Sheet
    .value: Sheet
");
            // A unit square in two triangles, the second written with "v/t" corners.
            System.IO.File.WriteAllText(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), "quad.obj"),
                "# square\nv 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nvt 0 0\nf 1 2 3\nf 1/1 3/1 4/1\n");
            // The geometry is read only after InitTask has been waited on, so Indices and Vertices
            // are complete.
            Physics.Geometry.Trimesh Mesh(Component c)
            {
                var m = (Physics.Geometry.Trimesh)Body(c, "plate").Geometries.Single();
                m.InitTask.Wait();
                return m;
            }
            var c = ComponentLoader.CreateComponentFromFile(path, "Plate");
            var mesh = Mesh(c);
            // OBJ face indices start at 1: "f 1 2 3" becomes 0, 1, 2. In "f 1/1 3/1 4/1" only the
            // part before each slash counts, which gives 0, 2, 3.
            Assert.Equal(new[] { 0, 1, 2, 0, 2, 3 }, mesh.Indices);
            // Index 2 is the third "v" line, (1, 1, 0).
            AssertVec(1, 1, 0, mesh.Vertices[2]);

            var dir = TestEnvironment.NewDirectory();
            c.WriteYml(dir);

            // The mesh is written under "meshes", named by body and then geometry: plate_mesh.obj.
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(dir, "meshes", "plate_mesh.obj")));
            // The reloaded Plate.yml points at that written file, and its mesh must match the
            // original exactly.
            var back = Mesh(ComponentLoader.CreateComponentFromFile(System.IO.Path.Combine(dir, "Plate.yml"), "Plate"));
            Assert.Equal(mesh.Indices, back.Indices);
            Assert.Equal(mesh.Vertices, back.Vertices);
        }

        [Fact]
        public void ConvexBecomesATrimeshOfItsScaledHull()
        {
            // The corners of the unit cube and its centre, scaled by 2: the hull is the cube from
            // 0 to 2, whose 8 corners span 6 squares, i.e. 12 triangles; the centre is no corner.
            var c = ComponentLoader.CreateComponentFromFile(Write(@".format: 4
Rock:
  .extends: Physics.Mechanics.RigidBody
  hull:
    .type: Physics.Geometry.Convex
    scale: 2
    vertices: [[0,0,0], [1,0,0], [0,1,0], [1,1,0], [0.5,0.5,0.5], [0,0,1], [1,0,1], [0,1,1], [1,1,1]]
Pile:
  .extends: Physics.Component
  rock:
    .type: Rock
    .value: Rock
"), "Pile");
            var convex = (Physics.Geometry.Convex)Body(c, "rock").Geometries.Single();

            // The hull is built from the vertices after scaling by 2, so the centre (0.5, 0.5,
            // 0.5) becomes (1, 1, 1).
            var mesh = convex.GetAsTrimesh();

            // Only the 8 cube corners remain; the centre lies inside the hull and is dropped.
            Assert.Equal(8, mesh.Vertices.Count);
            Assert.All(mesh.Vertices, v => Assert.True(
                (v.X == 0 || v.X == 2) && (v.Y == 0 || v.Y == 2) && (v.Z == 0 || v.Z == 2), v.ToString()));
            // 12 triangles × 3 corners = 36 indices.
            Assert.Equal(36, mesh.Indices.Count);
            var edges = new List<(int, int)>();
            for (int i = 0; i < mesh.Indices.Count; i += 3)
            {
                // Each consecutive triple of indices forms one triangle.
                var t = mesh.Indices.Skip(i).Take(3).ToArray();
                Assert.All(t, k => Assert.InRange(k, 0, 7));
                var (a, b, d) = (mesh.Vertices[t[0]], mesh.Vertices[t[1]], mesh.Vertices[t[2]]);
                // Each triangle faces outwards: its normal points away from the centre (1, 1, 1).
                var n = Vec3.Cross(b - a, d - a);
                // A positive dot product between the normal and the centroid's offset from (1, 1,
                // 1) means the corners run counter-clockwise seen from outside.
                Assert.True(Vec3.Dot(n, (a + b + d) * (1.0 / 3) - new Vec3(1, 1, 1)) > 0);
                edges.AddRange(new[] { (t[0], t[1]), (t[1], t[2]), (t[2], t[0]) });
            }
            // Closed surface: each directed edge once, its reverse in the neighbouring triangle.
            Assert.Equal(36, edges.Distinct().Count());
            // With all 36 directed edges distinct and each one's reverse present, every edge is
            // shared by exactly two triangles, wound in opposite directions.
            Assert.All(edges, e => Assert.Contains((e.Item2, e.Item1), edges));
        }

        [Fact]
        public void FactorialDimensionStepsFromItsBoundStartToItsBoundStopAndWraps()
        {
            // start and stop are expressions of another attribute: 1 to 2 in 4 steps.
            var c = ComponentLoader.CreateComponentFromFile(Write(@".format: 4
Sweep:
  .extends: Physics.Component
  top:
    .type: Real
    .value: 2
  dim:
    .type: Physics.ExperimentFactorialDimension
    start: top - 1
    stop: top
    numStep: 4
    targets: []
    model: this
"), "Sweep");
            // The dimension is read from the component by attribute name.
            var dim = (ExperimentFactorialDimension)c["dim"];

            // Current starts at start, which is top − 1 = 1.
            Assert.Equal(1, dim.Current);
            var steps = Enumerable.Range(0, 4).Select(_ => (dim.Update(), dim.Current)).ToArray();
            // The step is (2 − 1) / 4 = 0.25, so Current goes 1.25, 1.5, 1.75. The fourth Update
            // returns true and Current is back at 1.0; 2 itself never appears.
            Assert.Equal(new[] { (false, 1.25), (false, 1.5), (false, 1.75), (true, 1.0) }, steps);
        }

        [Fact]
        public void CurriculumDimensionWithoutTargetValuesHasNoLessonToApply()
        {
            // No model file is loaded here, so the Physics module is initialised directly before
            // Create.
            Brick.Physics._BrickModule.Init();
            var dim = ExperimentCurriculumDimension.Create();
            // Update returns true on the very first call, and Current stays 0.
            Assert.True(dim.Update());
            Assert.Equal(0, dim.Current);
        }

        [Fact]
        public void WriteYmlKeepsTheLockOfAPrismaticConnector()
        {
            // Both attachments become prismatic, and the connector becomes a PrismaticConnector
            // with a translational lock of stiffness 5000.
            var c = ComponentLoader.CreateComponentFromFile(Write(Arm
                .Replace("HingeAttachment", "PrismaticAttachment")
                .Replace("    .type: Physics.Mechanics.HingeConnector\n", @"    .type: Physics.Mechanics.PrismaticConnector
    lock:
      .type: Physics.Mechanics.AttachmentPairInteraction.TranslationalLockInteraction1D
      stiffness: 5000
")), "Arm");
            var dir = TestEnvironment.NewDirectory();

            c.WriteYml(dir);

            var back = ComponentLoader.CreateComponentFromFile(System.IO.Path.Combine(dir, "Arm.yml"), "Arm");
            var slider = Assert.IsType<PrismaticConnector>(Assert.Single(back.Connectors));
            // The lock must be written by WriteYml and read back with its stiffness.
            Assert.NotNull(slider.Lock);
            Assert.Equal(5000, slider.Lock.Stiffness);
        }

        [Fact]
        public void TrimeshFromAnObjFileWithAQuadGetsTwoTrianglesEachTimeTheFileIsLoaded()
        {
            var path = Write(@".format: 4
Sheet:
  .extends: Physics.Mechanics.RigidBody
  mesh:
    .type: Physics.Geometry.Trimesh
    filepath: quad.obj
Plate:
  .extends: Physics.Component
  plate:
    .type: Sheet
    .value: Sheet
");
            // A single face with four corners, unlike the earlier file, which gave two triangles.
            System.IO.File.WriteAllText(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), "quad.obj"),
                "v 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nf 1 2 3 4\n");
            // Each call loads the component afresh from the same path and waits for the mesh to be
            // ready.
            Physics.Geometry.Trimesh Load()
            {
                var m = (Physics.Geometry.Trimesh)Body(ComponentLoader.CreateComponentFromFile(path, "Plate"), "plate").Geometries.Single();
                m.InitTask.Wait();
                return m;
            }
            var first = Load();
            // The quad is split from its first corner into 0, 1, 2 and 0, 2, 3.
            Assert.Equal(new[] { 0, 1, 2, 0, 2, 3 }, first.Indices);

            // Changing the loaded mesh changes no later load of the file.
            first.Vertices[2] = new Vec3(5, 5, 5);
            var second = Load();
            Assert.Equal(new[] { 0, 1, 2, 0, 2, 3 }, second.Indices);
            // Vertex 2 is still (1, 1, 0), even though the first mesh's copy was overwritten.
            AssertVec(1, 1, 0, second.Vertices[2]);
        }
    }
}
