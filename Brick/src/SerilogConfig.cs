/*
 * Holds the process-wide Serilog setup around one shared LoggingLevelSwitch. The static
 * constructor seeds that switch from BRICK_LOG_LEVEL, and Initialize builds the global logger
 * bound to it. SetLoggingLevel later changes the switch, which takes effect on the live logger
 * without rebuilding it.
 */
using Serilog;
using Serilog.Core;
using Serilog.Events;
using Serilog.Sinks.SystemConsole.Themes;
using System;
using System.IO;


namespace Brick
{
    public static class SerilogConfig
    {
        public static LoggingLevelSwitch LoggingLevel { get; set; }
        /// <summary>
        /// Runs before any member is first used, so the switch exists before Initialize binds to
        /// it.
        /// </summary>
        static SerilogConfig()
        {
            LoggingLevel = new LoggingLevelSwitch(LogEventLevel.Information);
            LoggingLevel.MinimumLevel = logLevelFromEnvironment();
        }

        private static LogEventLevel logLevelFromEnvironment()
        {
            // Unset gives Information; an unrecognised value also falls back to Information
            // through ParseLogLevel.
            var logLevelEnv = Environment.GetEnvironmentVariable("BRICK_LOG_LEVEL");
            if (logLevelEnv != null)
            {
                return ParseLogLevel(logLevelEnv);
            }
            return LogEventLevel.Information;
        }

        public static void Initialize(string serviceName, bool logConsole = true, bool logFile = false, bool brickPrefix = false)
        {
            var loggerConfig = new LoggerConfiguration();
            // Binding to the switch instead of a fixed level lets later level changes apply to
            // this logger.
            loggerConfig.MinimumLevel.ControlledBy(LoggingLevel);
            // Events whose source context starts with Microsoft are kept from Warning up, and
            // those from System from Error up.
            loggerConfig.MinimumLevel.Override("Microsoft", LogEventLevel.Warning);
            loggerConfig.MinimumLevel.Override("System", LogEventLevel.Error);
            loggerConfig.Enrich.FromLogContext(); // https://github.com/serilog/serilog/wiki/Enrichment
            loggerConfig.Enrich.WithAssemblyName();
            
            string outputTemplate = "[{Timestamp:HH:mm:ss} {Level:u3}] {Message:lj}{NewLine}{Exception}";
            // With the prefix a console line reads like [Brick][HH:mm:ss INF] message.
            if (brickPrefix) outputTemplate = "[Brick]" + outputTemplate;
            if (logConsole)
            {
                loggerConfig.WriteTo.Console(theme: AnsiConsoleTheme.Code, outputTemplate: outputTemplate);
            }
            
            var console = System.Console.IsOutputRedirected;
            // The file sink caps the file at 1073741824 bytes (1 GiB) and uses its own template
            // with full date, milliseconds and UTC offset.
            if (logFile) loggerConfig.WriteTo.File("brick.log.txt", fileSizeLimitBytes: 1073741824, outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}");
            // Replaces the global Serilog.Log.Logger, so calling Initialize again swaps the whole
            // configuration.
            Serilog.Log.Logger = loggerConfig.CreateLogger();
        }

        public static void SetLoggingLevel(LogEventLevel level)
        {
            // Setting the current level again only logs at Verbose and changes nothing.
            if (level == LoggingLevel.MinimumLevel)
            {
                Serilog.Log.Verbose("Requested log verbosity level change to the same level. No action taken.");
                return;
            }
            Serilog.Log.Warning("Changing log verbosity level from {originalLevel} to {newLevel}", LoggingLevel.MinimumLevel.ToString(), level.ToString());
            LoggingLevel.MinimumLevel = level;
        }

        public static LogEventLevel ParseLogLevel(string level)
        {
            // Matching ignores case, and several aliases share a level: trace means Verbose and
            // err means Error.
            switch(level.ToLower())
            {
                case "verbose":  return LogEventLevel.Verbose;
                case "trace":    return LogEventLevel.Verbose;
                case "debug":    return LogEventLevel.Debug;
                case "info":     return LogEventLevel.Information;
                case "information": return LogEventLevel.Information;
                case "warn":     return LogEventLevel.Warning; 
                case "warning":  return LogEventLevel.Warning; 
                case "error":    return LogEventLevel.Error;
                case "err":      return LogEventLevel.Error;
                case "fatal":    return LogEventLevel.Fatal;
                default:
                {
                    Serilog.Log.Warning("Unknown log level: " + level); 
                    return LogEventLevel.Information;
                }
            }
            
        }
    }
}
