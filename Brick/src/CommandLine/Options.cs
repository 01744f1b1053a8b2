/*
 * Carries the log-level option shared by all commands and reads typed values from environment
 * variables through the expression parser.
 */
using System;
using CommandLine;
using Brick.Expressions;
using Serilog;

namespace Brick.CommandLine
{
    public class Options
    {
        [Option(HelpText = "Log level")]
        public string Log { get; set; }

        public Application Application { get; private set; }
        
        /// <summary>
        /// Returns null both when the variable is unset and when it fails to parse. Only the parse
        /// failure is logged, so the result alone does not tell the two cases apart.
        /// </summary>
        public object ParseEnv<T>(string name)
        {
            var value = System.Environment.GetEnvironmentVariable(name);
            if (value == null)
            {
                return null;
            }
            else
            {
                if (Expressions.Expression.Parse<T>(value, out var parsed, out var error))
                {
                    Serilog.Log.Information($"Applying environment variable {name} = {parsed}");
                    return parsed;
                }
                else
                {
                    Serilog.Log.Error("Failed to parse environment variable " + name + ", error: " + error.Message);
                    return null;
                }
            }
        }
    }
}
