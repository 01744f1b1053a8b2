/*
 * Writes a model file whose body B holds one Visual.File, loads B through path resolution and
 * Model.Get, creates a Scene.Node from it, and checks what the visual exposes: its absolute path,
 * scaling, position, color and parent.
 */
using System.Linq;
using Xunit;

namespace Brick.Tests
{
    public class VisualTests
    {
        [Fact]
        public void VisualFileJoinsItsBodyAndResolvesBesideTheModelFile()
        {
            Brick.Visual._BrickModule.Init();
            var path = TestEnvironment.WriteFile("m.yml", ".format: 4\nB:\n  .extends: Scene.Node\n" +
                "  mesh:\n    .type: Visual.File\n    filepath: meshes/part.obj\n    scaling: [2, 2, 2]\n" +
                "    localPosition: [0, 0, 1]\n    color: [1, 0, 0]\n");
            // Appending ":B" names node B inside the file, and the resolver splits it back into
            // file path and node path.
            var (filepath, nodepath) = ModelFilePathResolver.ResolvePathDeclaration(path + ":B");
            var body = ((Type)Model.Get(nodepath, File.FromFilepath(filepath, allowImplicitModule: true)))
                .CreateInstance<Brick.Scene.Node>();

            // What the engine side reads of each visual file of a body.
            var file = Assert.Single(body._Values.OfType<Brick.Visual.File>());
            // The relative "meshes/part.obj" is expected joined onto the folder WriteFile created
            // for the model.
            Assert.Equal(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), "meshes/part.obj"), file.AbsoluteFilepath);
            Assert.Equal(2.0, file.Scaling.X);
            MathTests.AssertVec(0, 0, 1, file.LocalTransform.Position);
            MathTests.AssertVec(1, 0, 0, file.Color);
            Assert.Same(body, file.Parent);
        }
    }
}
