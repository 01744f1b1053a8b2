using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Brick.AGXBrick;
using Xunit;

namespace Brick.Tests
{
    /// <summary>
    /// The program's start (agxBrickViewer's Program.Main): the built agxBrickViewer, which the test project's
    /// reference copies beside the test assembly, is started as a child process, so pythonnet,
    /// Serilog and SimulationApp's statics live in a process of its own. What a child process can't
    /// show (the engine's simulation) is checked in process through the classes Main hands the
    /// model to.
    /// </summary>
    public class ProgramTests
    {
        static string RepoRoot([CallerFilePath] string sourceFile = "")
        {
            for (var dir = AppContext.BaseDirectory; dir != null; dir = System.IO.Path.GetDirectoryName(dir))
                if (System.IO.File.Exists(System.IO.Path.Combine(dir, "agxBrickViewer.sln"))) return dir;
            return System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(sourceFile));
        }

        static readonly string Example = System.IO.Path.Combine(RepoRoot(), "examples", "example.yml");

        /// <summary>The dotnet host that runs the tests (dotnet test names it in DOTNET_HOST_PATH).</summary>
        static string DotnetHost()
        {
            var self = System.Environment.ProcessPath;
            if (self != null && System.IO.Path.GetFileNameWithoutExtension(self) == "dotnet") return self;
            return System.Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet";
        }

        /// <summary>
        /// The machine's libpython, found as .ci/run finds it, for runs outside it (README).
        /// </summary>
        internal static string PythonDll()
        {
            var dll = System.Environment.GetEnvironmentVariable("PYTHONNET_PYDLL");
            if (!string.IsNullOrEmpty(dll)) return dll;
            var psi = new ProcessStartInfo("python3") { RedirectStandardOutput = true };
            psi.ArgumentList.Add("-c");
            psi.ArgumentList.Add("import sysconfig,os;print(os.path.join(sysconfig.get_config_var('LIBDIR'),sysconfig.get_config_var('LDLIBRARY')))");
            using var p = Process.Start(psi);
            var output = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return output;
        }

        /// <summary>
        /// Runs `agxBrickViewer args` in a new working directory, with an empty module path unless
        /// one is given. Returns the exit code and what it wrote to stdout and stderr.
        /// </summary>
        static (int ExitCode, string Output) Run(string modulePath, params string[] args)
        {
            var psi = new ProcessStartInfo(DotnetHost())
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = TestEnvironment.NewDirectory(),
            };
            psi.ArgumentList.Add(System.IO.Path.Combine(AppContext.BaseDirectory, "agxBrickViewer.dll"));
            foreach (var a in args) psi.ArgumentList.Add(a);
            psi.Environment["BRICK_MODULEPATH"] = modulePath ?? TestEnvironment.NewDirectory();
            psi.Environment.Remove("BRICK_DISABLE_PYTHON");
            psi.Environment["PYTHONNET_PYDLL"] = PythonDll();

            using var p = Process.Start(psi);
            var stdout = p.StandardOutput.ReadToEndAsync();
            var stderr = p.StandardError.ReadToEndAsync();
            if (!p.WaitForExit(180_000))
            {
                p.Kill(entireProcessTree: true);
                throw new TimeoutException("agxBrickViewer " + string.Join(" ", args) + " did not end");
            }
            // The exit code -1 reaches the parent as its low byte on Unix (255): compare as sbyte.
            return ((sbyte)p.ExitCode, stdout.Result + stderr.Result);
        }

        [Fact]
        public void RunModelFile_StepsToTheStopTimeAndExitsZero()
        {
            var (exitCode, output) = Run(null, "run", Example, "--duration", "0.5", "--disable-python");

            Assert.True(exitCode == 0, output);
            Assert.Contains("Begin stepping simulation with stop time: 0.5 ", output);
            // The engine steps 1/60 s: the loop ends at the first step at or past 0.5 s.
            var stop = Regex.Match(output, @"Stopping simulation @ (\d+\.\d+)");
            Assert.True(stop.Success, output);
            var t = double.Parse(stop.Groups[1].Value, CultureInfo.InvariantCulture);
            Assert.InRange(t, 0.5, 0.5 + 1.0 / 60 + 0.0005);
        }

        [Fact]
        public void RunModelFile_AddsTheModelsBodiesToTheEnginesSimulation()
        {
            // What SimulationCmd does with a .yml file: the loader, the command line options, the app.
            var loader = new BrickFileLoader();
            Assert.True(loader.CanHandleFilepath(new FilepathInfo(Example)));
            var sim = loader.LoadFile(Example, (TypePath)null);
            sim = new SimulationApp.SimulationOptions { File = Example, Duration = 0.5, DisablePython = true }.Get(sim);
            var app = new SimulationApp(sim);

            var ball = sim.Scene.Bodies.OfType<Brick.Physics.Mechanics.RigidBody>().Single();
            var agxBodies = app.AgxSimulation.getRigidBodies();
            Assert.Equal(1, agxBodies.Count);
            var agxBall = agxBodies[0].get();
            Assert.Equal(agx.RigidBody.getCPtr(app.AGXBrickSimulation.GetAgxBody(ball)).Handle, agx.RigidBody.getCPtr(agxBall).Handle);
            Assert.Equal("ball", agxBall.getName());
            // example.yml: the ball at z = 1, its box 0.2 m wide, so half extents 0.1
            Assert.Equal(1.0, agxBall.getPosition().z, 6);
            var box = agxBall.getGeometries()[0].get().getShapes()[0].get().asBox();
            Assert.Equal(0.1, box.getHalfExtents().x, 6);

            app.Run();
            Assert.InRange(app.AgxSimulation.getTimeStamp(), 0.5, 0.5 + 1.0 / 60 + 1e-9);
        }

        [Fact]
        public void RunModelFile_WithRemoteControl_KeepsTheAuthTokenOutOfTheLog()
        {
            var path = TestEnvironment.WriteFile("rcs.yml", System.IO.File.ReadAllText(Example) + string.Join("\n",
                "RcsSimulation:",
                "  .extends: ExampleSimulation",
                "  rcs:",
                "    enable: true",
                "    authToken: hidden-token-42",
                ""));

            var (exitCode, output) = Run(null, "run", path, "--duration", "0.1", "--disable-python");

            Assert.True(exitCode == 0, output);
            Assert.Contains("Init agx.ExampleApplication with arguments: --rcs --rcsPort 0 --token ***", output);
            Assert.DoesNotContain("hidden-token-42", output);
        }

        [Fact]
        public void RunPythonScript_GetsTheForwardedArgumentsAndTheProgramsClasses()
        {
            var script = TestEnvironment.WriteFile("lengths.py", string.Join("\n",
                "import sys",
                "from Brick.AGXBrick import Program",
                "from Brick.Math import Vec3",
                "v = Vec3.Create()",
                "v.X, v.Y = float(sys.argv[1]), float(sys.argv[2])",
                "print('argv:', sys.argv)",
                "print('forwarded:', list(Program.ForwardedCommandLineArgs))",
                "print('length:', v.Length)",
                ""));

            var (exitCode, output) = Run(null, "run", script, "--", "3", "4");

            Assert.True(exitCode == 0, output);
            Assert.Contains($"argv: ['{script}', '3', '4']", output);
            Assert.Contains("forwarded: ['3', '4']", output);
            Assert.Contains("length: 5.0", output);
        }

        /// <summary>
        /// A file no loader takes, a model error, a script error, a .NET error in a script, a model
        /// error once its Python module beside it has run: exit code -1 and the message the code
        /// gives, the last two once Python is shut down (else the process never ends).
        /// </summary>
        [Theory]
        [InlineData("notes.txt", "some notes", null, "No file handler registered to accept filepath: {0}")]
        [InlineData("broken.yml", ".format: 4\nBroken:\n  .extends: Physics.Component\n  ball:\n    .type: Physics.Mechanics.NoSuchBody\n", null,
            "Could not load simulation from file {0}", "Could not locate model with path: Physics.Mechanics.NoSuchBody")]
        [InlineData("fails.py", "raise ValueError('no scene here')\n", null, "Python stacktrace", "ValueError: no scene here")]
        [InlineData("throws.py", "from Brick import File\nprint('x')\nFile.FromFilepath('no/such.yml')\n", null, "Filepath `no/such.yml` does not exist")]
        [InlineData("broken.yml", ".format: 4\nBroken:\n  .extends: Physics.Component\n  ball:\n    .type: Physics.Mechanics.NoSuchBody\n", "print('beside broken')\n",
            "beside broken", "Could not load simulation from file {0}")]
        public void Run_WhatFailsToLoadOrRun_ExitsMinusOneWithTheMessage(string name, string text, string pythonBeside, params string[] messages)
        {
            var path = TestEnvironment.WriteFile(name, text);
            if (pythonBeside != null) System.IO.File.WriteAllText(System.IO.Path.ChangeExtension(path, ".py"), pythonBeside);

            var (exitCode, output) = Run(null, "run", path);

            Assert.Equal(-1, exitCode);
            foreach (var message in messages)
                Assert.Contains(string.Format(message, path), output);
        }

        [Fact]
        public void RunBareModelPath_LoadsTheModelFromTheModulePathAndWrapsItsComponent()
        {
            // No file: `run Module.File.Model` names a component model of a module on BRICK_MODULEPATH.
            var modulePath = TestEnvironment.NewDirectory();
            var module = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(modulePath, "Drops")).FullName;
            System.IO.File.WriteAllText(System.IO.Path.Combine(module, "brick.config.yml"), "ModuleConfig:\n  name: Drops\n");
            System.IO.File.WriteAllText(System.IO.Path.Combine(module, "Scenes.yml"), ".format: 4\nDropScene:\n  .extends: Physics.Component\n");

            var (exitCode, output) = Run(modulePath, "run", "Drops.Scenes.DropScene", "--duration", "0.1", "--disable-python");

            Assert.True(exitCode == 0, output);
            Assert.Contains("Begin stepping simulation with stop time: 0.1 ", output);
        }

        [Fact]
        public void BrickFileLoader_TakesTheNamedModelElseTheFilesLastSimulation()
        {
            var path = TestEnvironment.WriteFile("sims.yml", string.Join("\n",
                ".format: 4",
                "Scene:",
                "  .extends: Physics.Component",
                "First:",
                "  .extends: Simulation",
                "  scene:",
                "    .value: Scene",
                "  duration: 1",
                "Second:",
                "  .extends: Simulation",
                "  scene:",
                "    .value: Scene",
                "  duration: 2",
                "Other:",
                "  .extends: Physics.Component",
                ""));
            var loader = new BrickFileLoader();

            Assert.Equal(2, loader.LoadFile(path, (TypePath)null).Duration);
            // The string form EmbedInterop passes
            Assert.Equal(1, loader.LoadFile(path, "First").Duration);
            // A component model becomes the scene of a default simulation
            var wrapped = loader.LoadFile(path, "Other");
            Assert.EndsWith("sims.Other", wrapped.Scene._ModelValue.Type.TypePath.Str);
        }

        [Fact]
        public void RunModelPath_RunsThePythonOnInitHandlersOfTheModuleOncePerInstance()
        {
            // The module's Parts.py, imported when Parts.yml is scanned, registers a handler on Hook.
            var modulePath = TestEnvironment.NewDirectory();
            var module = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(modulePath, "Crane")).FullName;
            System.IO.File.WriteAllText(System.IO.Path.Combine(module, "brick.config.yml"), "ModuleConfig:\n  name: Crane\n");
            System.IO.File.WriteAllText(System.IO.Path.Combine(module, "Parts.yml"), string.Join("\n",
                ".format: 4",
                "Hook:",
                "  .extends: Physics.Mechanics.RigidBody",
                "  ball:",
                "    .type: Physics.Geometry.Sphere",
                "    radius: 0.1",
                "Yard:",
                "  .extends: Physics.Component",
                "  hook1:",
                "    .type: Hook",
                "    localTransform: { position: { x: 1, y: 0, z: 1 } }",
                "  hook2:",
                "    .type: Hook",
                "    localTransform: { position: { x: 2, y: 0, z: 1 } }",
                "YardSim:",
                "  .extends: Simulation",
                "  scene:",
                "    .value: Yard",
                ""));
            System.IO.File.WriteAllText(System.IO.Path.Combine(module, "Parts.py"),
                "from brick_decorator import onInit\n\n@onInit('Crane.Parts.Hook')\ndef hookInit(hook):\n    print('hook initialized:', hook)\n");

            var (exitCode, output) = Run(modulePath, "run", "Crane.Parts.YardSim", "--duration", "0.1");

            Assert.True(exitCode == 0, output);
            Assert.Single(Regex.Matches(output, @"hook initialized: Crane\.Parts\.Yard\.hook1\b"));
            Assert.Single(Regex.Matches(output, @"hook initialized: Crane\.Parts\.Yard\.hook2\b"));
        }
    }
}
