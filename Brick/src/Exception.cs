/*
 * Defines the exceptions raised while loading, resolving and evaluating Brick models.
 * BrickException can carry the Node where the failure happened and an Error record, and converts
 * between the two through the Error constructor and ToError. The subclasses fix node and message
 * for particular resolution failures. CircularEvaluationException is separate: each one wraps the
 * previous frame as its InnerException, and its message lists that whole chain.
 */
using Brick.Expressions;
using System;
using System.Collections.Generic;
using System.IO;
using Brick.Format.v4;


namespace Brick
{
	public class BrickException : Exception
	{
		public Node Node;
		public Error Error;

		public Path Path => Node?.Path;

		/// <summary>
		/// A message built from an Error comes from error.formatMessage(); this returns the Error's
		/// own Message instead, or the exception message when no Error is attached.
		/// </summary>
		public string OriginalMessage => Error?.Message ?? Message;
		
        public BrickException() : base()
		{
		}

		public BrickException(Node node) : base(formatMessage(node, "Unspecified error"))
		{
			Node = node;
		}

		public BrickException(Node node, string message) : base(formatMessage(node, message))
		{
			Node = node;
		}

        public BrickException(Node node, string message, Exception e) : base(formatMessage(node, message), e)
        {
            Node = node;
        }
        
        public BrickException(string message) : base(message)
		{
		}

        public BrickException(string message, Exception e) : base(message, e)
        {
        }

		/// <summary>
		/// Node, message and, when none is passed, the inner exception are all taken from the
		/// Error.
		/// </summary>
		public BrickException(Error error, Exception innerException = null) : this(error.Node, error.formatMessage(), innerException ?? error.Exception)
		{
			Error = error;
		}
		
		/// <summary>
		/// Wraps innerException in a new Error at node carrying its message, so ToError returns
		/// that Error.
		/// </summary>
		public BrickException(Node node, Exception innerException)
			: this(new Error(node, innerException.Message), innerException)
		{
		}

        /// <summary>
        /// Returns the attached Error, or builds one from Node and Message with this exception as
        /// its cause.
        /// </summary>
        public Error ToError() => Error ?? new Error(Node, Message, this);
        
		static string formatMessage(Node node, string msg)
		{
			return msg;
		}
	}

	public sealed class ParseException : BrickException
	{
		internal ParseException ()
		{
		}

		internal ParseException (string message) : base (message)
		{
		}

		internal ParseException (string message, Exception innerException) : base (message, innerException)
		{
		}

	}
	
    public class UnresolvedModelException : BrickException
    {
        public TypePath Target;
        public Node Scope;

        /// <summary>
        /// The node passed to the base is null, so Node and Path stay null and the scope is kept
        /// only in Scope.
        /// </summary>
        public UnresolvedModelException(TypePath path, Node scope = null, string suffix = "") 
            : base(null, $"Could not locate model with path: {path} (scope: {scope?.Path}){suffix}")
        {
            Target = path;
            Scope = scope;
        }
    }

    public class UnresolvedBindingException : BrickException
    {
        public TypePath Target => Ref.Target;
        public ValueRef Ref => (ValueRef) Node;

        public UnresolvedBindingException(ValueRef value) : base(value, $"Unresolved binding for target: {value.Target}")
        {
        }
    }
    
    public class InvalidAttributeException : BrickException
    {
        public EntityValue Owner => (EntityValue) Node;
        public string AttributeName;

        public InvalidAttributeException(EntityValue value, string attributeName) : base(value, $"Attribute `{attributeName}` does not exist")
        {
            AttributeName = attributeName;
        }
    }

    public class MissingImplementationException : BrickException
    {
        public MissingImplementationException(Node node) : base(node, $"Runtime implementation for `{node.Path}` is missing")
        {
        }
    }
    
    
    public class CircularEvaluationException : Exception
    {
        public CircularEvaluationException Prev => InnerException as CircularEvaluationException;
        public Value Value { get; }
        /// <summary>
        /// Walks from this exception through each InnerException that is also circular, yielding
        /// the outermost Value first.
        /// </summary>
        public IEnumerable<Value> EvaluationStack
        {
            get
            {
                var e = this;
                while (e != null)
                {
                    yield return e.Value;
                    e = e.Prev;
                }
            }
        }
        
        public CircularEvaluationException() : base()
		{
		}

		/// <summary>
		/// inner becomes InnerException, which is how the frames chain together.
		/// </summary>
		public CircularEvaluationException(Value value, CircularEvaluationException inner = null) : base(formatMessage(value, inner), inner)
		{
			Value = value;
		}

		private static string frameDescription(Value value)
		{
			// A frame is its document path, followed by the expression or reference target when
			// the value has one.
			var s = value.PathInDocument.Str;
			if (value is ExpressionValue expr)
			{
				s += $" <= {expr.Expression}";
			}
			else if (value is ValueRef valueRef)
			{
				s += $" <= {valueRef.Target}";
			}

			return s;
		}

		/// <summary>
		/// Numbers frames from this value outward through inner's stack; with values A, then inner
		/// B wrapping C, the lines read 0: A, 1: B, 2: C, each indented one level.
		/// </summary>
		private static string formatMessage(Value value, CircularEvaluationException inner)
		{
			var indent = new Indentation(1);
			var writer = new StringWriter();
			writer.WriteLine($"[{value.Path}] Circular expression evaluation detected:");
			var idx = 0; 
			writer.WriteLine($"{indent}{idx++}: {frameDescription(value)}" );
			if (inner != null)
			{
				foreach (var frame in inner.EvaluationStack)
				{
					writer.WriteLine($"{indent}{idx++}: {frameDescription(frame)}");
				}
			}
			return writer.ToString();
		}
    }

    public class UndefinedValueException : Exception
    {
		public UndefinedValueException(Value value) : base($"[{value.Path}] Value is undefined") 
		{
		}
    }
}
