/*
 * Expression-tree node for a binary operator, holding the operator kind and both operand
 * expressions.
 */
using System;
using Brick.Expr;
using Pidgin;

namespace Brick.Expr
{
    public class BinaryOp : IExpr, IEquatable<IExpr>
    {
        public BinaryOperatorType Type { get; }
        public IExpr Left { get; }
        public IExpr Right { get; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BinaryOp"/> class.
        /// </summary>
        /// <param name="type">Type.</param>
        /// <param name="left">left</param>
        /// <param name="right">right</param>
        public BinaryOp(BinaryOperatorType type, IExpr left, IExpr right)
        {
            this.Type = type;
            this.Left = left;
            this.Right = right;
        }
        
        /// <summary>
        /// Structural equality: the operator kind must match and both operands must be recursively
        /// equal; any other node type is never equal.
        /// </summary>
        public bool Equals(IExpr other) => other is BinaryOp otherAsBinaryOp &&
                                           Type == otherAsBinaryOp.Type &&
                                           Left.Equals(otherAsBinaryOp.Left) &&
                                           Right.Equals(otherAsBinaryOp.Right);

        /// <summary>
        /// Shows only the operator kind, not the operands.
        /// </summary>
        public override string ToString() => $"BinaryOp:{Type}";
    }
}
