/*
 * These tests check how a Simulation model is loaded from inline text, how parsed command-line
 * options override its attributes, and what it reports without a scene. Load follows the same
 * steps as the signal tests' loader but is generic over the result type. RunYml sets the scene
 * file, a relaxation of 0.5, a duration of 2.5 and a paused start, and the tests compare against
 * these values.
 */
using System;
using CommandLine;
using Xunit;
using Sim = Brick.Simulation.Simulation;

namespace Brick.Tests
{
    public class SimulationTests
    {
        /// <summary>Loads a model of a file the way the program loads a .yml file.</summary>
        internal static T Load<T>(string yml, string model) where T : Brick.Object
        {
            Brick.Simulation._BrickModule.Init();
            var path = TestEnvironment.WriteFile("m.yml", yml);
            var (filepath, nodepath) = ModelFilePathResolver.ResolvePathDeclaration(path + ":" + model);
            var file = File.FromFilepath(filepath, allowImplicitModule: true);
            return ((Type)Model.Get(nodepath, file)).CreateInstance<T>();
        }

        /// <summary>
        /// Stop time here is 0.5 + 2.5 = 3.0.
        /// </summary>
        const string RunYml =
            ".format: 4\n" +
            "Run:\n" +
            "  .extends: Simulation\n" +
            "  scene:\n" +
            "    .value: Simulation.SceneFile\n" +
            "    filepath: scene.agx\n" +
            "  relaxationDuration: 0.5\n" +
            "  duration: 2.5\n" +
            "  startPaused: true\n";

        [Fact]
        public void SimulationModelFileGivesSceneDurationAndStopTime()
        {
            var sim = Load<Sim>(RunYml, "Run");
            var scene = Assert.IsType<Brick.Simulation.SceneFile>(sim.Scene);
            Assert.Equal("scene.agx", scene.Filepath);
            Assert.Equal(2.5, sim.Duration);
            // stop time = relaxation + duration
            Assert.Equal(3.0, sim.StopTime);
            // untouched attributes keep the model defaults
            Assert.Equal(1.0 / 60, sim.Timestep);
            Assert.Equal(1L, sim.NumThreads);
            Assert.True(sim.Rcs.Enable);
        }

        /// <summary>
        /// The "run" verb takes the model file as its first positional value. It inherits the
        /// simulation's options, so the parser fills them from flags.
        /// </summary>
        [Verb("run")]
        public class RunOptions : Sim.CommandLineOptions
        {
            [Value(0)] public string File { get; set; }
        }

        [Fact]
        public void CommandLineOptionsOverrideDurationAndKeepWhatIsNotGiven()
        {
            var sim = Load<Sim>(RunYml, "Run");
            var app = new CommandLine.Application("tests");
            // The handler copies the parsed options onto sim and returns 0, which Run passes back
            // as its result.
            app.AddCommand<RunOptions>(o => { o.Get(sim); return 0; });
            Assert.Equal(0, app.Run(new[] { "run", "x.yml", "--duration", "4", "--numThreads", "0" }));
            Assert.Equal(4.0, sim.Duration);
            // The new duration of 4 plus the kept relaxation of 0.5 gives 4.5.
            Assert.Equal(4.5, sim.StopTime);
            Assert.Equal(0L, sim.NumThreads);
            // options not given leave the model's values, a switch never resets a true value
            Assert.Equal(0.5, sim.RelaxationDuration);
            Assert.True(sim.StartPaused);
        }

        [Fact]
        public void SimulationWithoutSceneReportsItUndefined()
        {
            Brick.Simulation._BrickModule.Init();
            var sim = Sim.ModelType.CreateInstance<Sim>();
            // With no scene the stop time is infinite, and reading Scene throws an error whose
            // message names the undefined attribute.
            Assert.Equal(double.PositiveInfinity, sim.StopTime);
            var e = Assert.ThrowsAny<Exception>(() => sim.Scene);
            Assert.Contains("Simulation.scene is undefined", e.Message);
        }
    }
}
