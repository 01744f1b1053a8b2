/*
 * Registers command handlers, each tied to its own options type, and runs the one selected by the
 * command-line arguments. RunAsync splits off anything after "--" as forwarded arguments. It then
 * reads an optional log level from the first two arguments. Next it either parses straight into a
 * single handler's options type (no verbs) or parses against all registered option types and
 * dispatches on the type that matched. Handlers report their result through Environment.ExitCode,
 * which RunAsync returns. Errors are logged and yield -1, and the log is flushed on every exit
 * path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommandLine;
using CommandLine.Text;
using Serilog;
using Brick.Expressions;
using Brick.Format;

namespace Brick.CommandLine
{
	public class Application
	{
		public readonly string Name;

		private List<ICommand> commands;

		public static bool UseJitProfileOptimization = false;

		/// <summary>
		/// Holds the arguments after the first "--" once RunAsync has split them off; each
		/// constructor resets it to empty.
		/// </summary>
		public static IEnumerable<string> ForwardedCommandLineArgs { get; private set; }

		/// <summary>
		/// When false, "--" and everything after it stay in the list handed to the parser.
		/// </summary>
		public static bool ParseForwardedCommandLineArgs = true;

		public Application(string name)
		{
			this.Name = name;
			this.commands = new List<ICommand>();
			ForwardedCommandLineArgs = Enumerable.Empty<string>();
			// Console logging is set up before any parsing, so errors raised during a run reach
			// the console.
			SerilogConfig.Initialize(Name, logConsole: true);
		}

		public void AddCommand<OptionsT>(Func<OptionsT, int> handler)
		{
			// without Task, i.e., without await
			Func<OptionsT, Task> t = (OptionsT o) => { System.Environment.ExitCode = handler(o); return Task.CompletedTask; };
			AddCommand(t);
		}

		public void AddCommand<OptionsT>(Func<OptionsT, Task> handler)
		{
			var command = new Command<OptionsT>(handler);
			commands.Add(command);
		}

		public int Run(string[] args)
		{
			// Blocks on the async path and returns the exit code, or -1 on a parse failure or a
			// caught exception.
			return RunAsync(args, null).GetAwaiter().GetResult();
		}

		public async Task RunAsync(string[] args)
		{
			await RunAsync(args, null);
		}

		public async Task RunAsync<OptionsT>(string[] args, Func<OptionsT, Task> handler)
		{
			await RunAsync(args, new Command<OptionsT>(handler));
		}

		private int Run(string[] args, ICommand handler)
		{
			return RunAsync(args, handler).GetAwaiter().GetResult(); 
		}

		/// <summary>
		/// A non-null handler means no verbs are used; otherwise the registered commands act as
		/// verbs and the parsed options type selects one of them.
		/// </summary>
		private async Task<int> RunAsync(string[] args, ICommand handler)
		{
			try
			{
				IEnumerable<string> argsModified = args;
				if (ParseForwardedCommandLineArgs)
				{
					// Only the first "--" counts; e.g. a b -- c d forwards c d and parses a b.
					int idxDash = Array.IndexOf(args, "--");
					if (idxDash >= 0)
					{
						ForwardedCommandLineArgs = args.Skip(idxDash + 1);
						var forwardedRaw = string.Join(", ", ForwardedCommandLineArgs);
						argsModified = args.Take(idxDash).ToArray();
					}					
				}

				// A null HelpWriter keeps the parser silent; help is printed below only when verb
				// parsing fails.
				var parser = new global::CommandLine.Parser(with => with.HelpWriter = null);
				// Checks only the first two raw arguments for the log option. If it is there,
				// those two are moved to the end; e.g. the flag and its value followed by run x
				// become run x followed by the flag and value, so a verb comes first.
				var result = parser.ParseArguments<Options>(args.Take(2)).WithParsed(opts =>
				{
					if (opts.Log != null)
					{
						var logLevel = SerilogConfig.ParseLogLevel(opts.Log);
						SerilogConfig.SetLoggingLevel(logLevel);
						argsModified = argsModified.Skip(2).Concat(args.Take(2));
					}
				});

				if (handler != null)
				{
					// A direct handler and registered verbs are mutually exclusive.
					if (commands.Count() != 0)
					{
						throw new Exception("Unexpected command when verbs are not used!");
					}

					await handler.Run(parser, argsModified);
					return System.Environment.ExitCode;
				}

				var resultCommand = parser.ParseArguments(argsModified, commands.Select(c => c.OptionsType).ToArray());
				resultCommand.WithParsed<Options>(opts => 
				{
					if (opts.Log != null) {
						var logLevel = SerilogConfig.ParseLogLevel(opts.Log);
						SerilogConfig.SetLoggingLevel(logLevel);
					}
				});
				// The runtime type of the parsed value picks the command; if no registered command
				// has that type, InvalidOperationException is thrown.
				if (resultCommand is Parsed<object> parsed)
				{
					foreach (var command in commands)
					{
                        if (parsed.Value.GetType() == command.OptionsType)
                        {
							await command.Evaluate(parsed.Value);
							return System.Environment.ExitCode;                            
                        }
					}
					throw new InvalidOperationException();
				}
				else
				{
					// On failure, help for the shared Options is printed first, then the
					// verb-level help or errors, and -1 is returned.
					var helpText = HelpText.AutoBuild<Options>(result, h => h, e => e, false, 80);
					helpText.Copyright = "";
					Console.WriteLine(helpText);

					helpText = HelpText.AutoBuild(resultCommand, 80);
					helpText.Copyright = "";
					helpText.Heading = "";
					Console.WriteLine(helpText);

					return -1;
				}
			}
			catch (BrickException ex)
			{
				// Brick errors are formatted through AstError instead of being printed as a raw
				// stack trace.
				var formatExeption = AstError.FormatException(ex);
				Log.Error("Error\n" + formatExeption);
				return -1;
			}
			catch (Exception ex)
			{
				var fullMsg = $"{ex.Message}\n{ex.StackTrace}";
				// Appends the message and stack trace of each inner exception, outermost first.
				while (ex.InnerException != null)
				{
					ex = ex.InnerException;
					fullMsg = $"{fullMsg}\n{ex.Message}\n{ex.StackTrace}";
				}

				Log.Error("Error\n" + fullMsg);

				return -1;
			}
			finally 
			{
				// Runs on every path, including the error returns, so buffered log events are
				// written.
				Serilog.Log.CloseAndFlush();
			}
		}

		/// <summary>
		/// Lets commands with different options types share one list; Evaluate serves verb dispatch
		/// and Run serves the no-verb path.
		/// </summary>
		public interface ICommand
		{
			System.Type OptionsType { get; }

			Task Evaluate(object parsedValue);
			
			Task Run(Parser parser, IEnumerable<string> args);
		}

		public class Command<OptionsT> : ICommand
		{
			public System.Type OptionsType { get; }

			public Func<OptionsT, Task> Handler { get; }

			public Command(System.Type optionsType)
			{
			}

			public Command(Func<OptionsT, Task> handler)
			{
				this.OptionsType = typeof(OptionsT);
				this.Handler = handler;
			}
			
			public Task Evaluate(object parsedValue)
			{
				return Handler((OptionsT)parsedValue);
			}

			/// <summary>
			/// Parses the arguments directly into OptionsT. On failure it prints help and sets the
			/// exit code to -1 instead of throwing.
			/// </summary>
			public Task Run(Parser parser, IEnumerable<string> args)
			{
				var result = parser.ParseArguments<OptionsT>(args);

				if (result.Tag == ParserResultType.NotParsed)
				{
					var helpText = HelpText.AutoBuild<OptionsT>(result, 80);
					helpText.Copyright = "";
					Console.WriteLine(helpText);

					System.Environment.ExitCode = -1;
					return Task.CompletedTask;
				} 
				else 
				{
					return Evaluate((result as Parsed<OptionsT>).Value);
				}
			}
		}
	}
}
