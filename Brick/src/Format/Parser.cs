/*
 * Wraps raw declaration tokens (bools, numbers, strings, ordered maps, lists) in AST nodes that
 * record a name, a parent node and a model scope, so parsers can check token types and report
 * errors with a location. AstNode.ParseNode creates a root node; the instance Parse overloads
 * either create a child node whose ParseScope is the caller, or re-type the same node for another
 * parser. Each parse call turns any exception that is not already an AstException into one tied to
 * the node being parsed. Path is rebuilt on demand by walking the ParseScope chain. The leaf
 * parsers convert a node's data into strings, bools, numbers, names, paths, or
 * environment-expanded text.
 */
using System;
using System.Collections.Generic;

namespace Brick.Format
{
    public abstract class AstNode
    {
        /// <summary>
        /// Parent node in the parse tree, or null for a root; Path walks this chain to build the
        /// node's location.
        /// </summary>
        internal AstNode ParseScope;
        /// <summary>
        /// Model the data belongs to; it supplies FileNode for error locations and the document
        /// path used by FullPath.
        /// </summary>
        internal Node ModelScope;
        internal string Name;
        /// <summary>
        /// Raw token; AstNode&lt;TokenT&gt; exposes it with a typed getter.
        /// </summary>
        internal object Data;

        /// <summary>
        /// Names used in type-mismatch messages; int and long both show as "Int" and float and
        /// double as "Real". Types not listed fall back to the CLR type name in GetTypeName.
        /// </summary>
        static Dictionary<System.Type, string> TokenTypeNameMap
            = new()
        {
            { typeof(bool), "Bool" },
            { typeof(int), "Int" },
            { typeof(long), "Int" },
            { typeof(float), "Real" },
            { typeof(double), "Real" },
            { typeof(OrderedDictionary<object, object>), "Map" },
            { typeof(List<object>), "List" },
        };

        public static string GetTypeName(System.Type t)
            => TokenTypeNameMap.GetValueOrDefault(t, t.Name);

        [System.Diagnostics.DebuggerHidden]
        public static T VerifyTokenType<T>(object eValue, string name)
        {
            // A null value passes this check and goes straight to the cast. For example,
            // VerifyTokenType<string>(5L, "x") fails with "expected: String, got: Int".
            if (eValue != null && !(eValue is T))
            {
                throw new BrickException("Invalid type for field `" + name + "`, expected: " + AstNode.GetTypeName(typeof(T)) + ", got: " + AstNode.GetTypeName(eValue.GetType()));
            }
            return (T)eValue;
        }

        public IFileNode FileNode => ModelScope?.FileNode;

        public string LocationInFile => location(false);

        public string LocationWithFile => location(true);

        /// <summary>
        /// With withFile the file path comes first, and a colon is added only when the path is not
        /// empty: file "a.yaml" and path Foo.bar give "a.yaml:Foo.bar", and without the file just
        /// "Foo.bar".
        /// </summary>
        string location(bool withFile)
        {
            IFileNode fileNode = FileNode;
            Path path = Path;
            string line = null;
            string str = "";
            if (withFile)
                str += fileNode?.Filepath;
            if (!path.IsEmpty)
            {
                if(withFile)
                    str += ":";
                str += path.Str;
            }
            if (line != null)
                str += (":" + line);
            return str;
        }

        /// <summary>
        /// Document path followed by the node's path inside the document, used by ToString.
        /// </summary>
        internal Path FullPath
            => ModelScope?.Document.Path + Path;

        /// <summary>
        /// Starts from this node's own name, or an empty path when Name is null, then prepends each
        /// ancestor's name up to the root. For a root "Doc" with child "Foo" and grandchild "bar",
        /// the grandchild's path is Doc, Foo, bar in that order.
        /// </summary>
        internal Path Path
        {
            get
            {
                AstNode node = this;
                Path path = Name == null ? Path.Empty : new Path(Brick.Name.Unsafe(Name));
                while (node.ParseScope != null)
                {
                    node = node.ParseScope;
                    path = Brick.Name.Unsafe(node.Name) + path;
                }
                return path;
            }
        }

        /// <summary>
        /// Re-types this node rather than creating a child: name and both scopes are copied, so the
        /// path does not change. Only the data is checked against NewTokenT, which lets a parser
        /// that receives object hand off to a more specific one.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        internal ResultT Parse<NewTokenT, ResultT>(Parser<NewTokenT, ResultT> parser)
        {
            var n2 = new AstNode<NewTokenT>
            {
                Name = Name,
                ModelScope = ModelScope,
                ParseScope = ParseScope,
                Data = VerifyTokenType<NewTokenT>(Data, Name),
            };
            return n2.Parse<ResultT>(parser);
        }

        /// <summary>
        /// Creates a child whose ParseScope is this node, so its path extends this one. The model
        /// scope is inherited unless one is given. A type mismatch is thrown before the try block,
        /// so the enclosing parse call wraps it with the parent node's location.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        internal ResultT Parse<TokenT, ResultT>(Parser<TokenT, ResultT> parser,
            object eNode, string name, Node modelScope = null)
        {
            var n2 = new AstNode<TokenT>
            {
                Name = name,
                ModelScope = modelScope ?? this.ModelScope,
                ParseScope = this,
                Data = VerifyTokenType<TokenT>(eNode, name),
            };
            try
            {
                return parser.Parse(n2);
            }
            catch (AstException)
            {
                // An AstException already carries the innermost node's location. Rethrowing it
                // unchanged keeps each ancestor from wrapping it again.
                throw;
            }
            catch (Exception e)
            {
                // Any other failure is tagged with the child node, so its message carries that
                // node's path.
                throw new AstException(n2, e);
            }
        }

        /// <summary>
        /// Entry point for a whole declaration: the root node has no ParseScope, so paths start at
        /// this name.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        internal static ResultT ParseNode<TokenT, ResultT>(Parser<TokenT, ResultT> parser,
            object eNode, string name, Node modelScope = null)
        {
            var node = new AstNode<TokenT>
            {
                Name = name,
                ModelScope = modelScope,
                ParseScope = null,
                Data = VerifyTokenType<TokenT>(eNode, name),
            };
            return node.Parse<ResultT>(parser);
        }

        public void ThrowError(string message)
        {
            var error = new AstError(this, message);
            throw new AstException(error);
        }

        public override string ToString()
            => $"AstNode:{FullPath}";

        /// <summary>
        /// Gray-colored prefix for console logs that shows the node's path inside its document.
        /// </summary>
        string LogPrefix
            => $"[AstNode:{Path}]".Pastel(System.Drawing.Color.Gray);

        public void lVerbose(string message)
            => Serilog.Log.Verbose($"{LogPrefix} {message}");

        public void lDebug(string message)
            => Serilog.Log.Debug($"{LogPrefix} {message}");

        public void lInfo(string message)
            => Serilog.Log.Information($"{LogPrefix} {message}");

        public void lWarn(string message)
            => Serilog.Log.Warning($"{LogPrefix} {message}");
    }

    public class AstNode<TokenT>: AstNode
    {
        /// <summary>
        /// Hides the untyped base Data. Reads cast the stored object to TokenT, which
        /// VerifyTokenType checked when the node was created.
        /// </summary>
        internal new TokenT Data
        {
            get => (TokenT) base.Data;
            set => base.Data = value;
        }

        [System.Diagnostics.DebuggerHidden]
        internal ResultT Parse<ResultT>(Parser<TokenT, ResultT> parser)
        {
            try
            {
                return parser.Parse(this);
            }
            catch (AstException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new AstException(this, e);
            }
        }
    }

    /// <summary>
    /// Error tied to an AST node. File, name and location come from the AST node first and fall
    /// back to the model node when no AST node was given.
    /// </summary>
    public class AstError : Error
    {
        public AstNode AstNode;

        public AstError(AstNode node, string message = "", Exception innerException = null) : base(node?.ModelScope, message, innerException)
        {
            AstNode = node;
        }

        public override void Throw()
            => throw new AstException(this);

        public static string FormatException(Exception e)
            => FromException(e).formatMessage();

        public override IFileNode FileNode => AstNode?.FileNode ?? Node?.FileNode;

        public override string NodeName => AstNode?.Name ?? (string)(Node?.Name ?? (Name)"");

        public override string LocationWithFile => AstNode?.LocationWithFile ?? Node?.LocationWithFile ?? "";

        public override string LocationInFile => AstNode?.LocationInFile ?? Node?.LocationInFile ?? "";

        public override string ToString()
            => $"[AstError:{Node?.Path}] {Message}";
    }

    public class AstException : BrickException
    {
        public AstException(AstError error, Exception innerException = null) : base(error, innerException)
        {
        }

        public AstException(AstNode node, string message)
            : this(new AstError(node, message))
        {
        }

        /// <summary>
        /// The wrapper's message is copied from the inner exception, and the inner exception is
        /// kept as the cause.
        /// </summary>
        public AstException(AstNode node, Exception innerException)
            : this(new AstError(node, innerException.Message, innerException), innerException)
        {
        }

        public override string ToString()
            => Error.ToString();
    }

    /// <summary>
    /// A subclass converts one node's typed data into a result. Callers go through the AstNode
    /// Parse methods so that failures gain node context.
    /// </summary>
    public abstract class Parser<TokenT, ResultT>
    {
        internal abstract ResultT Parse(AstNode<TokenT> node);
    }

    internal class TodoParser : Parser<object, object>
    {
        public static TodoParser instance = new TodoParser();

        /// <summary>
        /// Placeholder parser: it logs a warning and returns the raw data unchanged.
        /// </summary>
        internal override object Parse(AstNode<object> node)
        {
            node.lWarn("TODO: Parsing not implemenented!");
            return node.Data;
        }
    }

    /// <summary>
    /// Returns the data as is; the token type was already enforced when the node was built, so this
    /// acts as a type-checked passthrough.
    /// </summary>
    public class IdentityParser<DataT> : Parser<DataT, DataT>
    {
        internal override DataT Parse(AstNode<DataT> node)
        {
            return node.Data;
        }
    }

    public class StringParser : IdentityParser<string>
    {
        public static StringParser instance = new StringParser();
    }

    public class BoolParser : IdentityParser<bool>
    {
        public static BoolParser instance = new BoolParser();
    }

    public class IntParser : Parser<int, long>
    {
        public static IntParser instance = new IntParser();

        /// <summary>
        /// The token must be a boxed int; the result is widened to long.
        /// </summary>
        internal override long Parse(AstNode<int> node)
            => Convert.ToInt64(node.Data);
    }

    public class RealParser : Parser<object, double>
    {
        public static RealParser instance = new RealParser();

        /// <summary>
        /// Takes object so that several numeric token types can be accepted: double is returned as
        /// is and int or long are converted. Any other type, float included, throws "Expected
        /// number".
        /// </summary>
        internal override double Parse(AstNode<object> node)
        {
            if (node.Data is double d)
                return d;
            if (node.Data is int || node.Data is long)
                return Convert.ToDouble(node.Data);
            throw new BrickException("Expected number");
        }
    }

    public class NameParser : Parser<string, Name>
    {
        public static NameParser instance = new NameParser();

        internal override Name Parse(AstNode<string> node)
            => Name.Parse(node.Data);
    }

    public class PathParser : Parser<string, Path>
    {
        public static PathParser instance = new PathParser();

        internal override Path Parse(AstNode<string> node)
            => Path.Parse(node.Data);
    }

    /// <summary>
    /// Expands ${env:NAME} placeholders with environment variable values.
    /// </summary>
    public class EnvParser : IdentityParser<string>
    {
        public static readonly EnvParser Instance = new EnvParser(false);

        public static readonly EnvParser AssertingInstance = new EnvParser(true);

        public bool IsAssertingMode { get; }

        /// <summary>
        /// Captures the variable name as word characters (letters, digits, underscore) between
        /// "${env:" and "}".
        /// </summary>
        public static System.Text.RegularExpressions.Regex EnvRegex
            = new(@"\${env:(?<word>\w+)}");

        /// <summary>
        /// Holds the name from the most recent failed lookup and is reset to null by the next
        /// successful one. The shared static instances share this state.
        /// </summary>
        public string EvaluationError { get; private set; } = null;

        public EnvParser(bool isAsserting = false) : base()
        {
            IsAssertingMode = isAsserting;
        }

        internal override string Parse(AstNode<string> node)
            => Evaluate(node.Data);

        public string EnvEvaluator(System.Text.RegularExpressions.Match m)
        {
            var group = m.Groups["word"];
            string value = Environment.GetEnvironmentVariable(group.Value);
            // In asserting mode a missing variable throws. Otherwise the placeholder becomes the
            // name plus "-NOTFOUND": an unset HOME turns "${env:HOME}" into "HOME-NOTFOUND".
            if (value == null)
            {
                if (IsAssertingMode)
                    throw new Exception($"Failed to resolve environment variable: {group.Value}");
                EvaluationError = group.Value;
                return $"{group}-NOTFOUND";
            }
            EvaluationError = null;
            return value;
        }

        public string Evaluate(string str)
            => EnvRegex.Replace(str, new System.Text.RegularExpressions.MatchEvaluator(EnvEvaluator));
    }
}
