/*
 * Checks that Geometry models declared in a model file load into typed objects that carry the
 * values and frame the file gives them; Load writes the text to a file and instantiates one model
 * of it by name.
 */
using Brick.Geometry;
using Xunit;

namespace Brick.Tests
{
    public class GeometryTests
    {
        static Brick.Object Load(string yml, string model)
        {
            Brick.Geometry._BrickModule.Init();
            var path = TestEnvironment.WriteFile("m.yml", yml);
            // The file path and the model name are joined with a colon, the form
            // ResolvePathDeclaration splits back into the file to read and the node path within
            // it.
            var (filepath, nodepath) = ModelFilePathResolver.ResolvePathDeclaration(path + ":" + model);
            var file = File.FromFilepath(filepath, allowImplicitModule: true);
            return ((Type)Model.Get(nodepath, file)).CreateInstance<Brick.Object>();
        }

        [Fact]
        public void GeometryModelsLoadWithTheirFrames()
        {
            // Sphere S sets a radius and a local frame position of (1, 2, 3) and nothing else
            // about its frame, so its frame is expected to have no parent and no children; Axis A
            // sets only a direction.
            const string yml = ".format: 4\nS:\n  .extends: Geometry.Sphere\n  radius: 0.5\n" +
                "  frame:\n    local:\n      position: [1, 2, 3]\n" +
                "A:\n  .extends: Geometry.Axis\n  direction: [0, 0, 1]\n";
            var s = (Brick.Geometry.Sphere)Load(yml, "S");
            Assert.Equal(0.5, s.Radius);
            MathTests.AssertVec(1, 2, 3, s.Frame.Local.Position);
            Assert.Empty(s.Frame.Children);
            Assert.Null(s.Frame.Parent);

            var a = (Axis)Load(yml, "A");
            MathTests.AssertVec(0, 0, 1, a.Direction);
        }
    }
}
