using System;
using System.Collections.Immutable;
using System.Linq;
using Pidgin;

namespace Brick.Expr
{
    /// <summary>
    /// A call node holding the callee expression and its ordered arguments.
    /// </summary>
    public class Call : IExpr, IEquatable<IExpr>
    {
        public IExpr Expr { get; }
        public ImmutableArray<IExpr> Arguments { get; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Call"/> class.
        /// </summary>
        /// <param name="expr">Target, which is an expression that evaluates to a <see cref="Method"/></param>
        /// <param name="arguments">arguments</param>
        public Call(IExpr expr, ImmutableArray<IExpr> arguments)
        {
            this.Expr = expr;
            this.Arguments = arguments;
        }

        /// <summary>
        /// Arguments must match in order and count; an empty list matches only another empty list.
        /// </summary>
        public bool Equals(IExpr other) => other is Call otherAsMethodCall &&
                                           Expr.Equals(otherAsMethodCall.Expr) &&
                                           Arguments.SequenceEqual(otherAsMethodCall.Arguments);

        public override string ToString() => $"Call:{Expr}";
    }
}
