using System;
using Brick.Math;
using Brick.Scene;
using Xunit;

namespace Brick.Tests
{
    public class SceneTests
    {
        static Brick.Scene.Node Load(string yml, string model)
        {
            Brick.Scene._BrickModule.Init();
            var path = TestEnvironment.WriteFile("m.yml", yml);
            var (filepath, nodepath) = ModelFilePathResolver.ResolvePathDeclaration(path + ":" + model);
            var file = File.FromFilepath(filepath, allowImplicitModule: true);
            return ((Type)Model.Get(nodepath, file)).CreateInstance<Brick.Scene.Node>();
        }

        // A parent at (1,0,0) turned a quarter about Z, and a Node-valued attribute, which becomes
        // its child, at local (0,2,0) turned a quarter about X.
        const string ParentAndChild = ".format: 4\nP:\n  .extends: Scene.Node\n  localPosition: [1, 0, 0]\n" +
            "  localRotation: Math.Quat.AngleAxis(90, Math.Vec3(0, 0, 1))\n" +
            "  child:\n    .type: Scene.Node\n    localPosition: [0, 2, 0]\n" +
            "    localRotation: Math.Quat.AngleAxis(90, Math.Vec3(1, 0, 0))\n";

        [Theory]
        [InlineData("operator")]
        [InlineData("matrix")]
        [InlineData("optimized")]
        public void ChildWorldPoseIsItsLocalPoseThenTheParents(string path)
        {
            var parent = Load(ParentAndChild, "P");
            var child = Assert.Single(parent.Children);
            Assert.Same(parent, child.Parent);

            if (path == "optimized")
            {
                parent._OptimizedPresync();
                parent._OptimizedCommitTransform();
            }
            else
            {
                var saved = Transform.UseStaticTransformData;
                Transform.UseStaticTransformData = path == "matrix";
                try { parent.CommitTransform(); }
                finally { Transform.UseStaticTransformData = saved; }
            }

            // (0,2,0) turned a quarter about Z is (-2,0,0); plus the parent's (1,0,0).
            MathTests.AssertVec(-1, 0, 0, child.Position);
            // The child's x stays x about X, then becomes y about Z; its y becomes z about X, and
            // stays z about Z.
            MathTests.AssertVec(0, 1, 0, child.VectorToWorld(Vec3.X_Axis));
            MathTests.AssertVec(0, 0, 1, child.VectorToWorld(Vec3.Y_Axis));
            MathTests.AssertVec(1, 0, 0, parent.Position);
        }

        [Fact]
        public void CameraAtItsEyeLooksTowardsItsCenter()
        {
            // From (0,-5,0) towards the origin: the camera's x, its view direction, is world y.
            var camera = (Camera)Load(".format: 4\nC:\n  .extends: Scene.Camera\n  eye: [0, -5, 0]\n  center: [0, 0, 0]\n", "C");
            MathTests.AssertVec(0, -5, 0, camera.LocalPosition);
            MathTests.AssertVec(0, 1, 0, Vec3.X_Axis * camera.LocalRotation);
            MathTests.AssertVec(0, 0, 1, Vec3.Z_Axis * camera.LocalRotation);
        }

        [Fact]
        public void ToLocalUndoesToWorldAndInverseUndoesTheTransform()
        {
            var t = new Transform(new Vec3(1, 0, 0), Quat.AngleAxis(90, Vec3.Z_Axis));
            MathTests.AssertVec(-1, 0, 0, t.pointToWorld(new Vec3(0, 2, 0)));
            MathTests.AssertVec(0, 2, 0, t.pointToLocal(new Vec3(-1, 0, 0)));
            // A direction ignores the position: world y is the local x.
            MathTests.AssertVec(1, 0, 0, t.vectorToLocal(new Vec3(0, 1, 0)));

            var identity = t * t.Inverse();
            MathTests.AssertVec(0, 0, 0, identity.Position);
            MathTests.AssertVec(0, 1, 0, identity.VectorToWorld(Vec3.Y_Axis));
        }

        [Fact]
        public void SetParentMovesANodeBetweenParents()
        {
            var a = new Brick.Scene.Node();
            var b = new Brick.Scene.Node();
            var child = new Brick.Scene.Node();
            child.SetParent(a);
            child.SetParent(b);
            Assert.Empty(a.Children);
            Assert.Same(child, Assert.Single(b.Children));
            Assert.True(b.IsParentOf(child));
            Assert.False(a.IsParentOf(child));

            child.SetParent(null);
            Assert.Empty(b.Children);
            Assert.Null(child.Parent);
        }
    }
}
