using System;
using Brick.Expr;
using Pidgin;

namespace Brick.Expr
{
    /// <summary>
    /// A single-operand operator node; equality needs the same operator type and an equal operand.
    /// </summary>
    public class UnaryOp : IExpr, IEquatable<IExpr>
    {
        public UnaryOperatorType Type { get; }
        public IExpr Expr { get; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UnaryOp"/> class.
        /// </summary>
        /// <param name="type">Type.</param>
        /// <param name="expr">expr</param>
        public UnaryOp(UnaryOperatorType type, IExpr expr)
        {
            this.Type = type;
            this.Expr = expr;
        }
        
        /// <summary>
        /// Operand comparison is recursive, so whole subtrees must match.
        /// </summary>
        public bool Equals(IExpr other) => other is UnaryOp otherAsUnaryOp && Type == otherAsUnaryOp.Type && Expr.Equals(otherAsUnaryOp.Expr);

        public override string ToString() => $"UnaryOp:{Type}";
    }
}
