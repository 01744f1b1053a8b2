// An example that plays the engine plug-in host's part for the program's embedded handlers: it
// gets the interop instance through EmbeddedHosting.GetInteropInstance, calls init, registers a
// new engine simulation, loads a model file's model into an assembly of it, steps it, prints its
// bodies and the time reached, and unregisters it.
// Usage: EmbeddedHost FILE.yml MODEL
using System;
using Brick.AGXBrick;

class Program
{
    const string SimulationName = "EmbeddedHost";

    static int Main(string[] argv)
    {
        // The host passes a native args struct (one pointer, which the entry point fills with
        // the interop instance) and its size.
        var args = new agxBrick.BrickInteropInitArgs();
        if (EmbeddedHosting.GetInteropInstance(agxBrick.BrickInteropInitArgs.getCPtr(args).Handle, IntPtr.Size) != 0)
            return -1;
        var host = args.instance;
        if (!host.init(AppContext.BaseDirectory, "info", false))
            return -1;

        var simulation = new agxSDK.Simulation();
        host.registerAgxSimulation(simulation, SimulationName);
        try
        {
            // The handler logs a model that can't be loaded and throws, or returns false.
            if (!host.loadBrickFile(new agxSDK.Assembly(), simulation, argv[0], argv[1]))
                return -1;
            for (int i = 0; i < 10; i++)
                simulation.stepForward();
            foreach (var body in simulation.getRigidBodies())
                Console.WriteLine($"{body.getName()} {body.getPosition()}");
            Console.WriteLine($"time {simulation.getTimeStamp()}");
            return 0;
        }
        catch (Exception)
        {
            return -1;
        }
        finally
        {
            host.unregisterAgxSimulation(SimulationName);
        }
    }
}
