/*
 * Runs the built program as a child process on engine scene files and checks what it prints and
 * its exit code, while the embedded hosting test and the scene writer call the engine in process.
 * StartProgram starts the program with a fresh module path and sends both output streams into one
 * shared StringBuilder; Exit waits for the program to end; Run combines the two. WriteScene builds
 * the scene that convert and run read back. The ROS test starts the bridge server in process,
 * talks to it over a WebSocket through Send and Receive, and runs the program against the same
 * bridge.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Brick.AGXBrick;
using Brick.Physics.Mechanics;
using Xunit;

namespace Brick.Tests
{
    using Path = System.IO.Path;
    using File = System.IO.File;

    /// <summary>
    /// The program's jobs on engine scene files (run, convert), the host's embedded handlers, and
    /// ROS through the program. The program runs as the built binary beside the test assembly.
    /// </summary>
    public class ProgramSceneTests
    {
        /// <summary>Main's -1, as the process's exit code.</summary>
        const int Failed = 255;

        /// <summary>A file of the repository's examples/ folder (beside tests/).</summary>
        static string Examples(string name, [CallerFilePath] string source = "")
        {
            // CallerFilePath gives the folder this source file had when it was compiled, and
            // examples/ is first looked for beside it.
            var dir = Path.Combine(Path.GetDirectoryName(source)!, "..", "examples");
            // Where that folder does not exist, every folder from the test assembly's up to the
            // root is tried in turn; the loop stops at the first examples folder found, or after
            // the root, whose parent is null.
            for (var up = AppContext.BaseDirectory; !System.IO.Directory.Exists(dir) && up != null; up = Path.GetDirectoryName(up))
                dir = Path.Combine(up, "examples");
            return Path.Combine(dir, name);
        }

        static Process StartProgram(string dir, StringBuilder output, params string[] args)
        {
            // The program runs under the dotnet host given in DOTNET_HOST_PATH, or under the
            // dotnet found on PATH.
            var psi = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                WorkingDirectory = dir, RedirectStandardOutput = true, RedirectStandardError = true,
            };
            // The program's dll, copied into the test output folder, comes first, so the host runs
            // it with the remaining arguments.
            psi.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "agxBrickViewer.dll"));
            foreach (var a in args) psi.ArgumentList.Add(a);
            // Each run gets a new empty folder as its module path, in place of any
            // BRICK_MODULEPATH inherited from the test process.
            psi.Environment["BRICK_MODULEPATH"] = TestEnvironment.NewDirectory();
            // Python for scene scripts (README), off for the rest
            if (args.Any(a => a.EndsWith(".agxPy"))) psi.Environment["PYTHONNET_PYDLL"] = ProgramTests.PythonDll();
            else psi.Environment["BRICK_DISABLE_PYTHON"] = "1";
            var p = new Process { StartInfo = psi };
            // The handlers run on pool threads while the program runs, so each append locks the
            // builder, and every reader takes the same lock.
            p.OutputDataReceived += (_, e) => { lock (output) output.AppendLine(e.Data); };
            p.ErrorDataReceived += (_, e) => { lock (output) output.AppendLine(e.Data); };
            p.Start();
            // Both streams are read asynchronously after Start, so the child never stalls on a
            // full pipe while the test waits for it.
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        static int Exit(Process p)
        {
            // After two minutes the program is killed; the wait with no timeout that follows also
            // lets the asynchronous readers finish before ExitCode is read.
            if (!p.WaitForExit(TimeSpan.FromMinutes(2))) p.Kill();
            p.WaitForExit();
            return p.ExitCode;
        }

        /// <summary>Runs the program in dir with the arguments: its exit code and what it printed.</summary>
        static (int code, string output) Run(string dir, params string[] args)
        {
            var output = new StringBuilder();
            using var p = StartProgram(dir, output, args);
            var code = Exit(p);
            // The lock keeps a late output line from being appended while the text is copied.
            lock (output) return (code, output.ToString());
        }

        /// <summary>The scene of examples/scene.agx, built through the engine's API and written by
        /// its stand-in: a static ground box, and an assembly "arm" of a steel box body 1 m above it
        /// with a hinge between the two, half way. BRICK_WRITE_EXAMPLE_SCENE=1 has the run test write the
        /// example again.</summary>
        static void WriteScene(string path)
        {
            // The ground's half extents (1, 1, 0.1) and the box's (0.1, 0.2, 0.3) come back from
            // convert as full lengths, for example 0.2, 0.4 and 0.6 for the box.
            var sim = new agxSDK.Simulation();
            var ground = new agx.RigidBody("ground");
            ground.add(new agxCollide.Geometry(new agxCollide.Box(new agx.Vec3(1, 1, 0.1))));
            ground.setMotionControl(agx.RigidBody.MotionControl.STATIC);
            var box = new agx.RigidBody("box");
            var boxGeometry = new agxCollide.Geometry(new agxCollide.Box(new agx.Vec3(0.1, 0.2, 0.3)));
            boxGeometry.setName("boxGeometry");
            boxGeometry.setMaterial(new agx.Material("Steel"));
            box.add(boxGeometry);
            box.setPosition(new agx.Vec3(0, 0, 1));
            var boxFrame = new agx.Frame();
            // The box frame is 0.5 below the box's centre at z = 1, and the ground frame is 0.5
            // above the ground's centre, so both sit at z = 0.5.
            boxFrame.setLocalTranslate(new agx.Vec3(0, 0, -0.5));
            var groundFrame = new agx.Frame();
            groundFrame.setLocalTranslate(new agx.Vec3(0, 0, 0.5));
            var hinge = new agx.Hinge(box, boxFrame, ground, groundFrame);
            hinge.setName("hinge");
            // Only the box and the hinge go into the assembly; the ground is added to the
            // simulation on its own, before the assembly, which gives the ground-then-box order
            // the convert test checks.
            var arm = new agxSDK.Assembly();
            arm.setName("arm");
            arm.add(box);
            arm.add(hinge);
            sim.add(ground);
            sim.add(arm);
            sim.write(path);
        }

        [Fact]
        public void ConvertWritesTheSceneBodiesAsAModelThatRunLoadsBack()
        {
            var dir = TestEnvironment.NewDirectory();
            WriteScene(Path.Combine(dir, "scene.agx"));

            // The output folder is relative to the working directory, so the model ends up in
            // dir/model.
            var (code, output) = Run(dir, "convert", "scene.agx", "--output", "model");
            Assert.True(code == 0, output);

            // The component is named after the file; the bodies keep their names, shapes, materials
            // and poses (box lengths are twice the half extents), the hinge joins them.
            var yml = Path.Combine(dir, "model", "scene.yml");
            // The model is named after the file scene.agx, so it is looked up as "scene" in
            // scene.yml.
            var scene = new BrickFileLoader().LoadFile(yml, "scene").Scene;
            Assert.Equal(new[] { "ground", "box" }, scene.Bodies.Select(b => b.Name.ToString()));
            var ground = (RigidBody)scene.Bodies[0];
            var box = (RigidBody)scene.Bodies[1];
            Assert.Equal(Brick.Physics.MotionControl.Static, ground.MotionControl);
            Assert.Equal(Brick.Physics.MotionControl.Dynamics, box.MotionControl);
            var lengths = ((Brick.Physics.Geometry.Box)Assert.Single(box.Geometries)).Lengths;
            Assert.Equal((0.2, 0.4, 0.6), (lengths.X, lengths.Y, lengths.Z));
            Assert.Equal("Steel", Assert.Single(box.Geometries).Material.Name.ToString());
            Assert.Equal(1.0, box.LocalTransform.Position.Z);
            var hinge = Assert.IsType<HingeConnector>(Assert.Single(scene.Connectors));
            // The converted hinge lists the ground as its first attachment and the box as its
            // second, the reverse of the order in which WriteScene passed them to the engine's
            // hinge.
            Assert.Same(ground, hinge.Attachment1.Body);
            Assert.Same(box, hinge.Attachment2.Body);
            Assert.Equal(0.5, hinge.Attachment1.LocalTransform.Position.Z);
            Assert.Equal(-0.5, hinge.Attachment2.LocalTransform.Position.Z);

            // The engine simulation the bodies were created in is written beside the model folder.
            var written = new agxSDK.Simulation();
            // Convert also leaves the engine simulation it built in the working directory, and
            // reading it back shows the same two bodies in the same order.
            written.read(Path.Combine(dir, "BrickAgxSimulation.agx"));
            Assert.Equal(new[] { "ground", "box" }, written.getRigidBodies().Select(b => b.getName()));

            (code, output) = Run(dir, "run", "model/scene.yml", "--duration", "0.1");
            Assert.True(code == 0, output);
            Assert.Contains("Stopping simulation @", output);
        }

        [Fact]
        public void RunRestoresTheExampleSceneAndStepsToTheStopTime()
        {
            var scene = Examples("scene.agx");
            // Any set value of the variable, not only 1, makes the test rewrite the example before
            // running it.
            if (Environment.GetEnvironmentVariable("BRICK_WRITE_EXAMPLE_SCENE") != null) WriteScene(scene);
            var (code, output) = Run(TestEnvironment.NewDirectory(), "run", scene, "--duration", "0.5");
            Assert.True(code == 0, output);
            Assert.Contains("Begin stepping simulation with stop time: 0.5", output);
            Assert.Contains("Stopping simulation @", output);
        }

        [Fact]
        public void RunOfTheExampleSceneScriptBuildsItIntoTheSimulationTheProgramSteps()
        {
            // buildScene adds the bodies to the script context's simulation and sets its time step to
            // 0.01 s: the program steps that simulation, 50 steps to 0.5 s (at 1/60 s it would end at 0.517).
            var (code, output) = Run(TestEnvironment.NewDirectory(), "run", Examples("scene.agxPy"), "--duration", "0.5");
            Assert.True(code == 0, output);
            Assert.Contains("bodies: ['ground', 'box']", output);
            Assert.Contains("Stopping simulation @ 0.500", output);
        }

        [Theory]
        [InlineData("scene.agxPy", "def buildScene(): pass", "Unable to execute Python file: scene.agxPy, error: Python is not initialized", "--disable-python")]
        [InlineData("scene.agxPy", "x = 1", "Unable to locate function buildScene in file: scene.agxPy")]
        [InlineData("scene.agxPy", "def buildScene(): raise ValueError('no scene')", "Unable to execute function buildScene in file: scene.agxPy, error: Traceback")]
        [InlineData("scene.aagx", "", "Unable to restore agx file: scene.aagx")]
        [InlineData("scene.agxLua", "", "Unknown file type: scene.agxLua")]
        [InlineData("scene.agx", "no scene", "Unable to restore agx file: scene.agx")]
        public void RunOfASceneFileItCannotLoadFails(string name, string text, string error, params string[] options)
        {
            var dir = TestEnvironment.NewDirectory();
            File.WriteAllText(Path.Combine(dir, name), text);
            // The options come after the duration, and only the first row has one:
            // --disable-python, which leaves Python uninitialized, so even a valid buildScene
            // cannot run.
            var (code, output) = Run(dir, new[] { "run", name, "--duration", "0.1" }.Concat(options).ToArray());
            Assert.Equal(Failed, code);
            Assert.Contains(error, output);
        }

        [Fact]
        public void ConvertWithoutOutputFolderFails()
        {
            var dir = TestEnvironment.NewDirectory();
            WriteScene(Path.Combine(dir, "scene.agx"));
            var (code, output) = Run(dir, "convert", "scene.agx");
            Assert.Equal(Failed, code);
            // Without --output, a null path reaches a .NET call, and the message of the
            // ArgumentNullException it throws is what the program prints.
            Assert.Contains("Value cannot be null. (Parameter 'path')", output);
        }

        [Fact]
        public void HostLoadsTheExampleModelThroughTheEmbeddedHandlers()
        {
            // The host gets the interop instance through the hosting entry point and calls it
            // through its own (native) object.
            var args = new agxBrick.BrickInteropInitArgs();
            // The entry point takes the raw address of the args object and fills in its instance
            // field, which the next line reads; the test expects it to return 0.
            Assert.Equal(0, EmbeddedHosting.GetInteropInstance(agxBrick.BrickInteropInitArgs.getCPtr(args).Handle, 0));
            var host = args.instance;
            Assert.True(host.init(TestEnvironment.NewDirectory(), "warning", false));

            var hostSim = new agxSDK.Simulation();
            // The name gets a new GUID, as 32 hex digits without dashes, so it is unique;
            // registering a second simulation under it must fail.
            var name = "host-" + Guid.NewGuid().ToString("N");
            Assert.True(host.registerAgxSimulation(hostSim, name));
            Assert.False(host.registerAgxSimulation(new agxSDK.Simulation(), name));
            // The test compares the native addresses rather than the wrapper objects, to show that
            // the lookup returns the simulation that was registered.
            Assert.Equal(agxSDK.Simulation.getCPtr(hostSim).Handle, agxSDK.Simulation.getCPtr(host.getRegisteredAgxSimulation(name)).Handle);

            // Into an assembly of the registered simulation, and straight into another simulation.
            var assembly = new agxSDK.Assembly();
            // A load into an assembly of the registered simulation puts the ball into both the
            // assembly and the simulation, as the next two lines check.
            Assert.True(host.loadBrickFile(assembly, hostSim, Examples("example.yml"), "ExampleSimulation"));
            Assert.Equal("ball", Assert.Single(assembly.getRigidBodies()).getName());
            Assert.Equal("ball", Assert.Single(hostSim.getRigidBodies()).getName());
            var other = new agxSDK.Simulation();
            Assert.True(host.loadBrickFile(other, Examples("example.yml"), "ExampleSimulation"));
            // The second load goes straight into a simulation that was never registered;
            // example.yml places the ball at z = 1.
            Assert.Equal(1.0, Assert.Single(other.getRigidBodies()).getPosition().z);

            Assert.True(host.unregisterAgxSimulation(name));
            Assert.Null(host.getRegisteredAgxSimulation(name));
        }

        /// <summary>
        /// Each JSON text goes out as one complete text message.
        /// </summary>
        static Task Send(ClientWebSocket ws, string json) =>
            ws.SendAsync(Encoding.UTF8.GetBytes(json), WebSocketMessageType.Text, true, CancellationToken.None);

        static async Task<JsonElement> Receive(ClientWebSocket ws, CancellationToken token)
        {
            // A message longer than the 4096-byte buffer arrives in several parts; only the first
            // Count bytes of each part are kept, and the parts are joined until EndOfMessage.
            var buffer = new byte[4096];
            var message = new List<byte>();
            WebSocketReceiveResult r;
            do
            {
                r = await ws.ReceiveAsync(buffer, token);
                message.AddRange(buffer.Take(r.Count));
            } while (!r.EndOfMessage);
            return JsonDocument.Parse(message.ToArray()).RootElement;
        }

        [Fact]
        public async Task RosExamplePublishesTheTimeEachStepAndTakesTheSpeedFromItsSubscription()
        {
            using var stop = new CancellationTokenSource();
            // The server binds port 0 and reports the port it got through SetResult;
            // RunContinuationsAsynchronously keeps the test's continuation off the server's thread
            // inside that call.
            var bound = new TaskCompletionSource<int>(TaskCreationOptions.RunContinuationsAsynchronously);
            var server = Task.Run(() => RosBridge.RosBridgeServer.RunAsync(0, stop.Token, bound.SetResult));
            // If the server does not report a port within 10 s, WaitAsync throws and the test
            // fails.
            var port = await bound.Task.WaitAsync(TimeSpan.FromSeconds(10));
            try
            {
                // The example on the bridge's port, with the subscribed speed logged each step.
                var dir = TestEnvironment.NewDirectory();
                // The example's fixed bridge address gets the real port, and two models are
                // appended: a scene that logs the speed signal to speed.log each step, and a
                // simulation that uses that scene.
                File.WriteAllText(Path.Combine(dir, "ros.yml"),
                    File.ReadAllText(Examples("ros.yml")).Replace("ws://127.0.0.1:9090", "ws://127.0.0.1:" + port) +
                    "LoggedScene:\n  .extends: RosScene\n  speedLog:\n    .type: Signal.FileLogger\n    filepath: speed.log\n    signal: speed\n" +
                    "LoggedSimulation:\n  .extends: RosSimulation\n  scene:\n    .value: LoggedScene\n");

                using var ws = new ClientWebSocket();
                using var timeout = new CancellationTokenSource(TimeSpan.FromMinutes(1));
                await ws.ConnectAsync(new Uri("ws://127.0.0.1:" + port), timeout.Token);
                // The test subscribes to /clock before it starts the program, and advertises
                // /speed with its Float64 type so that it can publish to that topic later.
                await Send(ws, "{\"op\":\"subscribe\",\"topic\":\"/clock\"}");
                await Send(ws, "{\"op\":\"advertise\",\"topic\":\"/speed\",\"type\":\"std_msgs/msg/Float64\"}");

                var output = new StringBuilder();
                // The argument names the file and the model in it, joined by a colon.
                using var program = StartProgram(dir, output, "run", "ros.yml:LoggedSimulation", "--duration", "3");

                // The first three steps' times, as a ROS 2 time (whole seconds and nanoseconds).
                var times = new List<double>();
                while (times.Count < 3)
                {
                    var m = await Receive(ws, timeout.Token);
                    Assert.Equal("/clock", m.GetProperty("topic").GetString());
                    var msg = m.GetProperty("msg");
                    // The time is whole seconds plus nanoseconds × 1e-9; for example, the first
                    // step is 0 s and 16666667 ns, about 1/60 s.
                    times.Add(msg.GetProperty("sec").GetInt32() + msg.GetProperty("nanosec").GetUInt32() * 1e-9);
                }
                // Once three times have been read, the test unsubscribes, so no more clock
                // messages are sent to it.
                await Send(ws, "{\"op\":\"unsubscribe\",\"topic\":\"/clock\"}");
                // The three times must be the first three steps of 1/60 s, within 1e-6.
                Assert.Equal(new[] { 1 / 60.0, 2 / 60.0, 3 / 60.0 }, times, (a, b) => System.Math.Abs(a - b) < 1e-6);

                // A speed published on /speed reaches the input signal within the run.
                var log = Path.Combine(dir, "speed.log");
                string Log()
                {
                    if (!File.Exists(log)) return "";
                    // FileShare.ReadWrite lets the test read the log while the program still has
                    // it open for writing.
                    using var reader = new System.IO.StreamReader(new System.IO.FileStream(log,
                        System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite));
                    return reader.ReadToEnd();
                }
                // The speed is published again every 100 ms until the log shows a value of 2.5 or
                // the 3 s run has ended, since the test cannot see when the program's subscription
                // takes effect.
                while (!Log().Contains(", 2.5") && !program.HasExited)
                {
                    await Send(ws, "{\"op\":\"publish\",\"topic\":\"/speed\",\"msg\":{\"data\":2.5}}");
                    await Task.Delay(100);
                }
                var code = Exit(program);
                lock (output) Assert.True(code == 0, output.ToString());
                // Each log line holds a time and a value separated by ", ", and the second field
                // is the value: the first line logs 0, from before any publish, and the last line
                // must log 2.5.
                var speeds = Log().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split(", ")[1].Trim()).ToList();
                Assert.Equal("0", speeds[0]);
                Assert.Equal("2.5", speeds[^1]);
            }
            finally
            {
                // Cancelling in finally stops the bridge even when an assertion above has failed;
                // the bridge then gets 10 s to end.
                stop.Cancel();
            }
            Assert.True(server.Wait(TimeSpan.FromSeconds(10)), "the bridge did not stop");
        }
    }
}
