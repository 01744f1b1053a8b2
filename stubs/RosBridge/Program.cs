// Stand-in for the ROS bridge websocket server that Brick.ROS's Client talks to: the command
// line entry. Usage: RosBridge [port] (default 9090, the ROS bridge's usual port); it serves
// ws://127.0.0.1:<port> until Ctrl+C or SIGTERM.
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;

namespace RosBridge
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 9090;
            if (args.Length > 1 || (args.Length == 1 && (!int.TryParse(args[0], out port) || port < IPEndPoint.MinPort || port > IPEndPoint.MaxPort)))
            {
                Console.Error.WriteLine("usage: RosBridge [port]");
                return 2;
            }

            using var stop = new CancellationTokenSource();
            Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Cancel(); };
            using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Cancel(); });

            RosBridgeServer.RunAsync(port, stop.Token, bound => Console.WriteLine($"ROS bridge stand-in listening on ws://127.0.0.1:{bound}"))
                .GetAwaiter().GetResult();
            return 0;
        }
    }
}
