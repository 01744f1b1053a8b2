/*
 * Runs the program's command-line front end: `Main` builds the application, initialises the
 * module, registers a convert command and a run command, then dispatches on the arguments. For the
 * run command, `SimulationCmd` either executes a `.py` file as a Python main module or picks the
 * first registered `FileLoader` that accepts the path to build a `Simulation` model. A
 * `SimulationApp` then turns that model into an `agxOSG.ExampleApplication`. It assembles viewer
 * arguments from the model, the `AGX_APP_ARGUMENTS` environment variable and the RCS settings,
 * loads the scene, and steps until a stop condition. The application object, script manager,
 * loader list and running flag are static, so every `SimulationApp` instance shares them. The
 * required order is: construct, then `Start` or `Run`, then `End`.
 */
using System;
using System.IO;
using Serilog;
using Serilog.Sinks.SystemConsole.Themes;
using Brick.Physics;
using Brick.Simulation;
using BriviLor = briviLor;
using System.Collections.Generic;
using System.Linq;
using agxOSG;
using System.Diagnostics;
using System.Threading;
using agxIO;
using System.Text.Json;
using CommandLine;

namespace Brick.AGXBrick
{
  using Simulation = Brick.Simulation.Simulation;
  using Path = System.IO.Path;

  public class Program
  {
    /// <summary>
    /// Reassigned at the start of `Main`; `SimulationCmd` reads it to log how long the process took
    /// to reach the command handler.
    /// </summary>
    static internal Stopwatch t0 = Stopwatch.StartNew();

    /// <summary>
    /// Appended after the script path to form the argument list a `.py` simulation script receives.
    /// </summary>
    public static IEnumerable<string> ForwardedCommandLineArgs { get => CommandLine.Application.ForwardedCommandLineArgs; }

    private static int Main(string[] args)
    {
      // Not restarted between the two prints below, so the module-init figure includes the
      // app-init time.
      t0 = Stopwatch.StartNew();

      var app = new CommandLine.Application("agxBrickViewer");

      Console.WriteLine($"App init took {t0.ElapsedMilliseconds} ms");

      _BrickModule.Init();

      Console.WriteLine($"AGXBrick module init took {t0.ElapsedMilliseconds} ms");

      app.AddCommand<AgxConvert.ConvertOptions>(AgxConvert.ConvertCmd);
      app.AddCommand<SimulationApp.SimulationOptions>(SimulationApp.SimulationCmd);

      // Returns the exit code of whichever registered command handler matched the verb.
      var exitCode = app.Run(args);
      // A Python engine left running keeps the process from exiting, after an error too.
      if (Brick.Pythonnet.Initialized)
      {
        Brick.Pythonnet.Shutdown();
      }
      return exitCode;
    }
  }

  public class AgxFileLoader : FileLoader
  {
    /// <summary>
    /// `.py` is absent from this set, so plain Python files never reach this loader;
    /// `SimulationCmd` runs them through Pythonnet instead.
    /// </summary>
    private static HashSet<string> AgxSceneFileExtensions = new HashSet<string>() { ".agx", ".aagx", ".agxPy", ".agxLua" };

    public override bool CanHandleFilepath(FilepathInfo filepath)
    {
      // The set uses the default ordinal comparer, so the reported extension must match the listed
      // casing exactly.
      return AgxSceneFileExtensions.Contains(filepath.Extension);
    }

    /// <summary>
    /// Does not read the file. It returns a default model whose scene is a `SceneFile` holding the
    /// path, and the real loading happens later in `InitScene`, called from
    /// `SimulationApp.initScene`.
    /// </summary>
    public override Simulation LoadFile(string filepath, TypePath nodepath)
    {
      var sf = new SceneFile()
      {
        Filepath = filepath,
      };

      var sim = Simulation.ModelType.CreateInstance<Simulation>();
      sim.Scene = sf;

      return sim;
    }

    /// <summary>
    /// Dispatches on extension: `.py`/`.agxPy` run a Python `buildScene`, `.agx`/`.aagx` are
    /// restored into the example application, and any other extension throws.
    /// </summary>
    public static void InitScene(SceneFile sf, agxOSG.ExampleApplication exampleApplication, agxSDK.Simulation targetSimulation)
    {
      var extension = Path.GetExtension(sf.Filepath);
      if (extension == ".py" || extension == ".agxPy")
      {
        LoadPy(sf, targetSimulation);
      }
      else if (extension == ".agx" || extension == ".aagx")
      {
        // `restoreFromFile` reports failure through its return value, which is turned into an
        // exception here so scene setup stops.
        if (!exampleApplication.restoreFromFile(sf.Filepath))
        {
          throw new Exception("Unable to restore agx file: " + sf.Filepath);
        }
      }
      else
      {
        throw new Exception("Unknown file type: " + sf.Filepath);
      }
    }

    /// <summary>
    /// Depends on `BriviLorScriptManager` having been set in `SimulationApp._init`, which happens
    /// before `initScene` calls this. Each of the three steps (run the file, find `buildScene`,
    /// call it) throws on failure, including the script manager's last error text where available.
    /// </summary>
    private static void LoadPy(SceneFile sf, agxSDK.Simulation targetSimulation)
    {
      var dir = Path.GetDirectoryName(sf.Filepath);

      // Adds the script's own directory to the resource search path so paths resolved through the
      // resource path can find files placed beside the script.
      agxIO.Environment.instance().getFilePath(agxIO.Environment.Type.RESOURCE_PATH).addFilePath(dir);
      var scriptMgr = SimulationApp.BriviLorScriptManager;
      var res = scriptMgr.doFile(sf.Filepath);
      if (!res)
      {
        throw new Exception("Unable to execute Python file: " + sf.Filepath + ", error: " + scriptMgr.getLastErrorMessage());
      }

      var pyFunction = "buildScene";
      if (!scriptMgr.hasFunction(pyFunction))
      {
        throw new Exception("Unable to locate function " + pyFunction + " in file: " + sf.Filepath);
      }

      res = scriptMgr.doFunction(pyFunction);
      if (!res)
      {
        throw new Exception($"Unable to execute function {pyFunction} in file: {sf.Filepath}, error: {scriptMgr.getLastErrorMessage()}");
      }
    }
  }

  public class SimulationApp
  {
    /// <summary>
    /// Passed to `executeOneStepWithGraphics` on each viewer step and reset at the start of `_run`.
    /// </summary>
    private agx.HighAccuracyTimer m_renderingTimer = new agx.HighAccuracyTimer(true);

    /// <summary>
    /// Order matters: `assertGetFileLoader` takes the first loader that accepts a path, so
    /// `AgxFileLoader` wins over `BrickFileLoader` for any extension both accept.
    /// </summary>
    private static List<FileLoader> FileLoaders = new List<FileLoader>();
    /// <summary>
    /// Replaced by each `_init` and set to null in `End`, so only the most recently initialised app
    /// can be stepped.
    /// </summary>
    private static agxOSG.ExampleApplication agxApplication;
    public static BriviLor.ScriptManager BriviLorScriptManager;
    public static BriviLor.ScriptContextInterface BriviLorScriptContext;
    /// <summary>
    /// Set true when `_run` begins; cleared by a `false` result from `Step` or by `Shutdown` on
    /// Ctrl+C, which ends the loop after the current step.
    /// </summary>
    private static bool isRunning = false;
    public BrickSimulation AGXBrickSimulation { get; private set; }
    public agxSDK.Simulation AgxSimulation { get => AGXBrickSimulation.AgxSimulation; }
    private Simulation _sim;

    public static void RegisterFileLoader(FileLoader loader)
    {
      FileLoaders.Add(loader);
    }

    static SimulationApp()
    {
      RegisterFileLoader(new AgxFileLoader());
      RegisterFileLoader(new BrickFileLoader());
    }

    public SimulationApp(Simulation? sim = null, List<string>? agxArgs = null, bool useBackgroundMainThread = false)
    {
      // Must be created before `_init`, because the `AgxSimulation` property used there reads
      // through this object.
      AGXBrickSimulation = new BrickSimulation(null, useBackgroundMainThread);
      _init(sim, agxArgs);
    }

    private void _init(Simulation? sim = null, List<string>? agxArgs = null)
    {
      var t0 = Stopwatch.StartNew();

      if (!EmbedInterop.IsInitialized)
      {
        agxBrick.agxBrickSWIG.setInteropInstance(EmbedInterop.Instance);
      }

      t0.Restart();

      _BrickModule.Init();

      // Initialize the agx python script context.
      BriviLorScriptManager = BriviLor.ScriptManager.instance("AGXBrick");

      // If not supplied use default-constructed simulation
      if (sim == null)
      {
        sim = Simulation.ModelType.CreateInstance<Simulation>();
        sim._scene = null;
        sim._sceneFn = null;
      }

      // Kept for `initScene`, `relaxSimulation` and `Step`, which read the model's scene, timing
      // and viewer settings.
      _sim = sim;

      agxApplication = new agxOSG.ExampleApplication();
      // The simulation is attached before `init` parses the arguments assembled below.
      agxApplication.initSimulation(AgxSimulation, false);

      // Always create non-null agxArgs
      if (agxArgs == null)
      {
        agxArgs = new List<string>();
      }

      var argParser = new ArgumentParser();

      // Parse and add extra agx arguments from model
      if (sim.AgxViewerCliArguments != null)
      {
        // Empty strings are dropped so they never reach the argument parser.
        foreach (var arg in sim.AgxViewerCliArguments.Where(f => f != ""))
        {
          agxArgs.Add(arg);
        }
      }

      // Starts from the model's RCS token; values found in `AGX_APP_ARGUMENTS` below take
      // precedence.
      var token = sim.Rcs?.AuthToken;
      string? djangoSocket = null;
      var appArguments = System.Environment.GetEnvironmentVariable("AGX_APP_ARGUMENTS");
      // If provided by environment, hack them in here.
      if (appArguments != null)
      {
        // The variable holds a JSON array of strings; for example
        // `["--token","abc","--djangoSocket","s"]` yields token `abc` and socket `s`, each taken
        // from the element after its flag.
        var args = JsonSerializer.Deserialize<List<string>>(appArguments);
        if (args != null)
        {
          var tokenIdx = args.IndexOf("--token");
          if (tokenIdx >= 0)
          {
            token = args[tokenIdx + 1];
          }

          var djangoSocketIdx = args.IndexOf("--djangoSocket");
          if (djangoSocketIdx >= 0)
          {
            djangoSocket = args[djangoSocketIdx + 1];
          }
        }
        // The token text is replaced with `***` before logging so it doesn't appear in the log.
        Log.Information("Using AGX_APP_ARGUMENTS: " + (string.IsNullOrEmpty(token) ? appArguments : appArguments.Replace(token, "***")));
      }

      // Token and socket values are forwarded only when RCS is enabled; otherwise they are read
      // but never passed on.
      if (sim.Rcs != null && sim.Rcs.Enable)
      {
        agxArgs.Add("--rcs");
        agxArgs.Add("--rcsPort");
        agxArgs.Add(sim.Rcs.Port.ToString());
        if (sim.Rcs.AllowExternal)
        {
          agxArgs.Add("--allowExternal");
        }
        if (token != null)
        {
          agxArgs.Add("--token");
          agxArgs.Add(token);
        }
        if (djangoSocket != null)
        {
          agxArgs.Add("--djangoSocket");
          agxArgs.Add(djangoSocket);
        }
      }

      if (sim.InteractiveRemoteClient)
      {
        agxArgs.Add("--interactiveRemoteClient");
      }

      foreach (var arg in agxArgs)
      {
        argParser.addArgument(arg);
      }

      // Masks only arguments exactly equal to the token, which is how it was added above.
      var argStr = String.Join(" ", agxArgs.Select(a => token != null && a == token ? "***" : a));
      Log.Information("Init agx.ExampleApplication with arguments: " + argStr);

      agxApplication.init(argParser, !sim.OsgViewer);

      agxApplication.initRpc();

      // With auto stepping off, `Step` advances only when called with `forceStep`, and the
      // stop-time check is skipped.
      agxApplication.setAutoStepping(!sim.StartPaused);

      agxApplication.initGraphics();
      if (sim.OsgViewer)
      {
        agxApplication.setEnableOSGRenderer(true);
      }

      // Created after `init`, so the Python context exists before `initScene` may run a
      // `buildScene` script.
      BriviLorScriptContext = agxApplication.initPythonContext(BriviLorScriptManager);

      // Set the number of threads
      agx.agxSWIG.setNumThreads((uint)sim.NumThreads);

      Console.WriteLine("HTTP server disabled in non-netcore build");

      // Must null-check since check is broken for unmanaged types
      if (sim.Scene == null)
      {
        // Thrown before `initScene`; a model created here by default, with its scene cleared, ends
        // at this exception.
        throw new BrickException($"No scene specified in simulation: {sim}");
      }

      initScene();
    }

    private static void initPythonScriptContext(agxSDK.Simulation sim)
    {
      BriviLorScriptContext = agxApplication.initPythonContext(BriviLorScriptManager);
    }

    /// <summary>
    /// A `SceneFile` is loaded via `AgxFileLoader`; any other scene object is added as a component
    /// with debug rendering, visuals and a ROS connection. `agxApplication.initScene` runs in every
    /// case.
    /// </summary>
    private void initScene()
    {
      if (_sim.Scene is SceneFile sf)
      {
        AgxFileLoader.InitScene(sf, agxApplication, AgxSimulation);
      }
      else if (_sim.Scene is not null)
      {
        AGXBrickSimulation.AddComponent(_sim.Scene);
        agxApplication.setEnableDebugRenderer(true);
        agxApplication.createVisual(AgxSimulation);
        AGXBrickSimulation.ConnectToROS();
      }

      agxApplication.initScene();
    }

    /// <summary>
    /// Steps without graphics or throttling until the timestamp reaches `RelaxationDuration`; for
    /// example, 0.5 s with a 0.01 s time step takes about 50 steps. Because it compares against the
    /// current timestamp, a later call after relaxation performs no steps.
    /// </summary>
    private void relaxSimulation()
    {
      if (_sim.RelaxationDuration <= 0)
      {
        return;
      }

      _sim.lInfo($"Relaxing simulation for {_sim.RelaxationDuration:F3} seconds");
      while (AgxSimulation.getTimeStamp() < _sim.RelaxationDuration)
      {
        AgxSimulation.stepForward();
      }
      _sim.lInfo($"Relaxation state reached @ {_sim.RelaxationDuration:F3} seconds");
    }

    /// <summary>
    /// Registered as the Ctrl+C handler in `SimulationCmd`; clearing the flag stops the `_run`
    /// loop.
    /// </summary>
    static private void Shutdown()
    {
      Serilog.Log.Information("Shutdown");
      isRunning = false;
    }

    public void PushParametersToControlChannel()
    {
      agxApplication.pushParametersToControlChannel();
    }

    public void SetEnableControlChannelTickSignals(bool flag)
    {
      agxApplication.setEnableControlChannelTickSignals(flag);
    }

    public void PushFrameToRemoteViewer()
    {
      agxApplication.pushFrameToRemoteViewer();
    }

    /// <summary>
    /// Registers the calling thread with agx before any stepping. `End` runs in `finally` only when
    /// `run` is true, so after `Start(false)` the caller drives `Step` itself and must call `End`.
    /// </summary>
    public void Start(bool run = false)
    {
      try
      {
        agx.Thread.registerAsAgxThread();

        relaxSimulation();

        if (run)
        {
          _run();
        }
      }
      finally
      {
        if (run)
        {
          End();
        }
      }
    }

    /// <summary>
    /// Order is Brick shutdown, then agx post-execution, then releasing the shared application,
    /// then thread unregistration. After this, `Step` and the control-channel methods find
    /// `agxApplication` null.
    /// </summary>
    public void End()
    {
      AGXBrickSimulation.Shutdown();
      agxApplication.postExecution();
      agxApplication = null;

      agx.Thread.unregisterAsAgxThread();
    }

    public void Run(){
      Start(run: true);
    }

    /// <summary>
    /// Returns `false` when stepping should end: a viewer break request, `shouldStop`, or reaching
    /// `StopTime` without an interactive remote client. The stopwatches are optional, but `rtTimer`
    /// must be supplied when `RealtimeThrottle` is on.
    /// </summary>
    public bool Step(double realtimeThrottleAccumulator = 0,
                     Stopwatch? stopwatch = null,
                     Stopwatch? rtTimer = null,
                     Stopwatch? stepTimer = null,
                     bool forceStep = false)
    {
      Serilog.Log.Verbose($"Step @ {AgxSimulation.getTimeStamp():F3} (rtAccumulator: {realtimeThrottleAccumulator:F1})");
      stepTimer?.Restart();
      if (_sim.OsgViewer)
      {
        agxApplication.executeOneStepWithGraphics(this.m_renderingTimer);

        if (agxApplication.breakRequested())
        {
          return false;
        }
      }
      else
      {
        if (forceStep || agxApplication.getAutoStepping())
        {
          agxApplication.step();
        }
        // Services are updated even when no step is taken, so a paused headless app keeps serving
        // its connections.
        agxApplication.updateServices();
      }

      stepTimer?.Stop();

      if (agxApplication.shouldStop())
      {
        return false;
      }

      var simTime = AgxSimulation.getTimeStamp();
      // Only checked while auto stepping; an interactive remote client is paused instead of
      // stopped, so `Step` keeps returning `true` and later calls still service it.
      if (simTime >= _sim.StopTime && agxApplication.getAutoStepping())
      {
        var wallTime = default(TimeSpan);
        if (stopwatch != null)
        {
          wallTime = stopwatch.Elapsed;
        }
        _sim.lInfo($"Stopping simulation @ {simTime:F3} (duration: {_sim.Duration:F3}), wall time elapsed: {wallTime}");

        if (_sim.InteractiveRemoteClient)
        {
          // Stop automatic stepping
          agxApplication.setAutoStepping(false);
        }
        else
        {
          return false;
        }
      }

      if (_sim.RealtimeThrottle)
      {
        // Example: a 0.01 s time step gives 10 ms. At playback speed 1 the loop spins until the
        // accumulator plus the wall milliseconds since the last `Step` reach 10; at speed 2 it
        // needs only 5 wall ms. Any overshoot, such as 12 − 10 = 2, is added to the local
        // accumulator.
        var simTimeMillisecs = AgxSimulation.getTimeStep() * 1000;
        while (realtimeThrottleAccumulator + (rtTimer.ElapsedMilliseconds*_sim.PlaybackSpeed) < simTimeMillisecs)
        {
          var spinner = new SpinWait();
          spinner.SpinOnce();
        }
        realtimeThrottleAccumulator += (rtTimer.ElapsedMilliseconds*_sim.PlaybackSpeed) - simTimeMillisecs;
      }

      // Restarted last, so the next throttle measures wall time from the end of this call,
      // including the next step's own work.
      rtTimer?.Restart();

      return true;
    }

    private void _run()
    {
      relaxSimulation();

      m_renderingTimer.reset(true);
      isRunning = true;
      Stopwatch w = Stopwatch.StartNew();
      Stopwatch rtTimer = Stopwatch.StartNew();
      Stopwatch stepTimer = Stopwatch.StartNew();

      Log.Information($"Begin stepping simulation with stop time: {_sim.StopTime} (duration: {_sim.Duration:F3})");

      // Passed by value, so each `Step` call starts from 0 and its accumulated overshoot is not
      // carried into the next call.
      double realtimeThrottleAccumulator = 0;
      while (isRunning)
      {
        isRunning = Step(realtimeThrottleAccumulator, w, rtTimer, stepTimer);
      }
    }

    [Verb("run", HelpText = "Run simulation")]
    public class SimulationOptions : Simulation.CommandLineOptions
    {
      [Value(0, MetaName = "file", Required = true, HelpText = "Simulation model file path")]
      public string File { get; set; }

      [Option("http-port", Default = -1, HelpText = "Http port, 0 to pick automatically available, -1 to disable")]
      public int HttpPort { get; set; }

      [Option("disable-python", HelpText = "Disable pythonnet runtime")]
      public bool DisablePython { get; set; }
    }

    public static int SimulationCmd(SimulationOptions opts)
    {
      if (!opts.DisablePython)
      {
        // Python is disabled whenever this environment variable is set, whatever its value.
        opts.DisablePython = System.Environment.GetEnvironmentVariable("BRICK_DISABLE_PYTHON") != null;
      }

      Log.Debug($"Enter simulation cmd handler @ {Program.t0.ElapsedMilliseconds} ms");

      // Performance timing
      var t0 = Stopwatch.StartNew();

      (var filepath, var nodepath) = ModelFilePathResolver.ResolvePathDeclaration(opts.File);
      var ext = Path.GetExtension(filepath);


      if (!EmbedInterop.IsInitialized)
      {
        agxBrick.agxBrickSWIG.setInteropInstance(EmbedInterop.Instance);
      }

      // Python scripts bypass `SimulationApp`: the file runs as `__main__` with its path followed
      // by the forwarded arguments. Any Python error is reported and the exit code becomes -1.
      if (ext == ".py")
      {
        Log.Debug("Evaluating python script: " + filepath);
        Brick.Pythonnet.Init();
        Log.Debug($"PythonEngine.Initialize took {t0.ElapsedMilliseconds} ms");

        t0.Restart();

        Log.Debug($"agxSWIG.init took {t0.ElapsedMilliseconds} ms");

        t0.Restart();

        IEnumerable<string> args = new string[] {filepath};
        args = args.Concat(Program.ForwardedCommandLineArgs);

        var exitCode = 0;
        Brick.Pythonnet.LoadModuleFromFilepath(filepath, "__main__", args,
          (pyError) => {
            Brick.Pythonnet.DefaultPythonErrorHandler(pyError);
            exitCode = -1;
          });

        Brick.Pythonnet.Shutdown();

        return exitCode;
      }
      else
      {
        // On Ctrl+C, `Shutdown` clears the shared running flag.
        Console.CancelKeyPress += (object? sender, ConsoleCancelEventArgs args) => Shutdown();

        var fileLoader = assertGetFileLoader(filepath);

        var errorMsg = "";
        Simulation sim = null;
        try
        {
          // A `BrickException` leaves `sim` null and keeps its formatted text for the exception
          // below; any other exception is rethrown, with a configuration hint logged first for
          // type-initialisation failures.
          sim = fileLoader.LoadFile(filepath, nodepath);
        }
        catch(BrickException x)
        {
          errorMsg = Format.AstError.FormatException(x);
        }
        catch (Exception e)
        {
          if (e is TypeInitializationException)
          {
            Log.Error("Failed to load file `" + filepath + "`. Make sure AGX environment properly configured");
          }
          throw;
        }
        if (sim == null)
        {
          var msg = "Could not load simulation from file " + filepath;
          if (errorMsg != "")
          {
            msg += "\n\n" + errorMsg;
          }
          throw new Exception(msg);
        }

        // The model returned by the options replaces the loaded one before the app is built.
        sim = opts.Get(sim);
        if (!opts.DisablePython)
        {
          Brick.Pythonnet.Init();
        }
        var app = new SimulationApp(sim);
        // Blocks until the stepping loop ends and `End` has run, so agx can be shut down right
        // after.
        app.Run();

        agx.agxSWIG.shutdown();
        // As on the script path: a Python engine left running keeps the process from exiting.
        if (!opts.DisablePython)
        {
          Brick.Pythonnet.Shutdown();
        }

        return 0;
      }
    }

    /// <summary>
    /// Each loader is tested in registration order, and the first one that accepts the path is
    /// used.
    /// </summary>
    static FileLoader assertGetFileLoader(string filepath)
    {
      var loader = FileLoaders.Find(h => h.CanHandleFilepath(new FilepathInfo(filepath)));

      if (loader == null)
      {
        throw new Exception("No file handler registered to accept filepath: " + filepath);
      }

      return loader;
    }
  }
}
