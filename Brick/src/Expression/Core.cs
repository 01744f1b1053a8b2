/*
 * Defines the built-in operators of the expression language. Each operator pairs a function group
 * with an operator type. The function group is built from a LINQ expression factory and a list of
 * type tuples. The operator type is registered under a symbol, an associativity and a precedence.
 * The comparison groups show the tuple layout: the result type comes first, then the operand
 * types. C# runs static field initializers in textual order, so each `...Fn` field is assigned
 * before the `...Op` initializer below it reads it; an `Op` placed above its `Fn` would see a null
 * `FnGroup`.
 */
using System.Linq.Expressions;

using LinqExpression = System.Linq.Expressions.Expression;

namespace Brick.Expressions
{
    public static class Core
    {
        /// <summary>
        /// Logical not accepts only booleans: the one tuple maps a BoolType operand to a BoolType
        /// result, and `LinqExpression.Not` builds the node.
        /// </summary>
        public static readonly FunctionGroup NotFn =
            UnaryFunction.InitFnGroup(
                "Not",
                LinqExpression.Not,
                (Brick.Core.BoolType, Brick.Core.BoolType));

        /// <summary>
        /// Registration happens as a side effect of Core's static initialization, so no operator
        /// here is registered until Core's statics first run.
        /// </summary>
        public static OperatorType NotOp
            = OperatorType.Register(new OperatorType
            {
                FnGroup       = NotFn,
                Symbol        = "!",
                Associativity = Associativity.RightToLeft,
                Precedence    = 3
            });


        /// <summary>
        /// Two overloads, int to int and real to real; an operand of any other type has no entry in
        /// this group.
        /// </summary>
        public static readonly FunctionGroup NegFn =
            UnaryFunction.InitFnGroup(
                "Neg",
                LinqExpression.Negate,
                (Brick.Core.IntType,  Brick.Core.IntType),
                (Brick.Core.RealType, Brick.Core.RealType));
        
        /// <summary>
        /// Shares the "-" symbol with SubOp below. The two differ in arity of their function
        /// groups, in precedence (3 here, 6 there) and in associativity (right-to-left here,
        /// left-to-right there).
        /// </summary>
        public static OperatorType NegOp
            = OperatorType.Register(new OperatorType
            {
                FnGroup       = NegFn,
                Symbol        = "-",
                Associativity = Associativity.RightToLeft,
                Precedence    = 3
            });


        /// <summary>
        /// Binary tuples read (result, lhs, rhs). Only same-typed int or real pairs are listed, so
        /// an int plus a real operand matches neither tuple as written.
        /// </summary>
        public static readonly FunctionGroup AddFn =
            BinaryFunction.InitFnGroup(
                "Add",
                LinqExpression.Add,
                (Brick.Core.IntType,  Brick.Core.IntType,  Brick.Core.IntType),
                (Brick.Core.RealType, Brick.Core.RealType, Brick.Core.RealType));

        /// <summary>
        /// Left-to-right associativity makes `a + b + c` group as `(a + b) + c`, which matters for
        /// the non-associative Sub and Div that share this pattern.
        /// </summary>
        public static OperatorType AddOp
            = OperatorType.Register(new OperatorType
            {
                FnGroup       = AddFn,
                Symbol        = "+",
                Associativity = Associativity.LeftToRight,
                Precedence    = 6
            });
        
        /// <summary>
        /// Same int and real signatures as Add, built with `LinqExpression.Subtract`; it shares
        /// precedence 6 with Add.
        /// </summary>
        public static readonly FunctionGroup SubFn =
            BinaryFunction.InitFnGroup(
                "Sub",
                LinqExpression.Subtract,
                (Brick.Core.IntType,  Brick.Core.IntType,  Brick.Core.IntType),
                (Brick.Core.RealType, Brick.Core.RealType, Brick.Core.RealType));

        public static OperatorType SubOp
            = OperatorType.Register(new OperatorType
            {
                FnGroup       = SubFn,
                Symbol        = "-",
                Associativity = Associativity.LeftToRight,
                Precedence    = 6
            });

        /// <summary>
        /// Mul and Div share precedence 5, one level apart from Add and Sub at 6.
        /// </summary>
        public static readonly FunctionGroup MulFn =
            BinaryFunction.InitFnGroup(
                "Mul",
                LinqExpression.Multiply,
                (Brick.Core.IntType,  Brick.Core.IntType,  Brick.Core.IntType),
                (Brick.Core.RealType, Brick.Core.RealType, Brick.Core.RealType));

        public static OperatorType MulOp
            = OperatorType.Register(new OperatorType
            {
                FnGroup       = MulFn,
                Symbol        = "*",
                Associativity = Associativity.LeftToRight,
                Precedence    = 5
            });

        /// <summary>
        /// With int operands, `LinqExpression.Divide` performs .NET integer division, so 7 / 2
        /// yields 3, and an int divisor of zero throws at run time when the compiled expression
        /// runs.
        /// </summary>
        public static readonly FunctionGroup DivFn =
            BinaryFunction.InitFnGroup(
                "Div",
                LinqExpression.Divide,
                (Brick.Core.IntType,  Brick.Core.IntType,  Brick.Core.IntType),
                (Brick.Core.RealType, Brick.Core.RealType, Brick.Core.RealType));

        public static OperatorType DivOp
            = OperatorType.Register(new OperatorType
            {
                FnGroup       = DivFn,
                Symbol        = "/",
                Associativity = Associativity.LeftToRight,
                Precedence    = 5
            });

        /// <summary>
        /// Equality is the only group here with string and bool overloads besides int and real; all
        /// four return BoolType.
        /// </summary>
        public static readonly FunctionGroup EqualFn =
            BinaryFunction.InitFnGroup(
                "Equal",
                LinqExpression.Equal,
                (Brick.Core.BoolType, Brick.Core.IntType,    Brick.Core.IntType),
                (Brick.Core.BoolType, Brick.Core.RealType,   Brick.Core.RealType),
                (Brick.Core.BoolType, Brick.Core.StringType, Brick.Core.StringType),
                (Brick.Core.BoolType, Brick.Core.BoolType,   Brick.Core.BoolType));

        /// <summary>
        /// Equality and inequality share precedence 10, separate from the relational operators at
        /// 9.
        /// </summary>
        public static OperatorType EqualOp
            = OperatorType.Register(new OperatorType
            {
                FnGroup       = EqualFn,
                Symbol        = "==",
                Associativity = Associativity.LeftToRight,
                Precedence    = 10
            });

        /// <summary>
        /// Mirrors EqualFn's four signatures, so any pair that can be compared with "==" can also
        /// be compared with "!=".
        /// </summary>
        public static readonly FunctionGroup NotEqualFn =
            BinaryFunction.InitFnGroup(
                "NotEqual",
                LinqExpression.NotEqual,
                (Brick.Core.BoolType, Brick.Core.IntType,    Brick.Core.IntType),
                (Brick.Core.BoolType, Brick.Core.RealType,   Brick.Core.RealType),
                (Brick.Core.BoolType, Brick.Core.StringType, Brick.Core.StringType),
                (Brick.Core.BoolType, Brick.Core.BoolType,   Brick.Core.BoolType));

        public static OperatorType NotEqualOp
            = OperatorType.Register(new OperatorType
            {
                FnGroup       = NotEqualFn,
                Symbol        = "!=",
                Associativity = Associativity.LeftToRight,
                Precedence    = 10
            });

        /// <summary>
        /// Ordering comparisons exist only for int and real; strings and bools can be tested for
        /// equality but not ordered through these groups.
        /// </summary>
        public static readonly FunctionGroup LessThanFn =
            BinaryFunction.InitFnGroup(
                "LessThan",
                LinqExpression.LessThan,
                (Brick.Core.BoolType, Brick.Core.IntType,  Brick.Core.IntType),
                (Brick.Core.BoolType, Brick.Core.RealType, Brick.Core.RealType));

        /// <summary>
        /// All four relational operators are registered with precedence 9 and left-to-right
        /// associativity.
        /// </summary>
        public static OperatorType LessThanOp
            = OperatorType.Register(new OperatorType
            {
                FnGroup       = LessThanFn,
                Symbol        = "<",
                Associativity = Associativity.LeftToRight,
                Precedence    = 9
            });
        
        /// <summary>
        /// Same two signatures as LessThan, built with `LinqExpression.LessThanOrEqual`.
        /// </summary>
        public static readonly FunctionGroup LessThanOrEqualFn =
            BinaryFunction.InitFnGroup(
                "LessThanOrEqual",
                LinqExpression.LessThanOrEqual,
                (Brick.Core.BoolType, Brick.Core.IntType,  Brick.Core.IntType),
                (Brick.Core.BoolType, Brick.Core.RealType, Brick.Core.RealType));

        public static OperatorType LessThanOrEqualOp
            = OperatorType.Register(new OperatorType
            {
                FnGroup       = LessThanOrEqualFn,
                Symbol        = "<=",
                Associativity = Associativity.LeftToRight,
                Precedence    = 9
            });

        /// <summary>
        /// Same two signatures as LessThan, built with `LinqExpression.GreaterThan`.
        /// </summary>
        public static readonly FunctionGroup GreaterThanFn =
            BinaryFunction.InitFnGroup(
                "GreaterThan",
                LinqExpression.GreaterThan,
                (Brick.Core.BoolType, Brick.Core.IntType,  Brick.Core.IntType),
                (Brick.Core.BoolType, Brick.Core.RealType, Brick.Core.RealType));

        public static OperatorType GreaterThanOp
            = OperatorType.Register(new OperatorType
            {
                FnGroup       = GreaterThanFn,
                Symbol        = ">",
                Associativity = Associativity.LeftToRight,
                Precedence    = 9
            });
        
        /// <summary>
        /// Same two signatures as LessThan, built with `LinqExpression.GreaterThanOrEqual`.
        /// </summary>
        public static readonly FunctionGroup GreaterThanOrEqualFn =
            BinaryFunction.InitFnGroup(
                "GreaterThanOrEqual",
                LinqExpression.GreaterThanOrEqual,
                (Brick.Core.BoolType, Brick.Core.IntType,  Brick.Core.IntType),
                (Brick.Core.BoolType, Brick.Core.RealType, Brick.Core.RealType));

        public static OperatorType GreaterThanOrEqualOp
            = OperatorType.Register(new OperatorType
            {
                FnGroup       = GreaterThanOrEqualFn,
                Symbol        = ">=",
                Associativity = Associativity.LeftToRight,
                Precedence    = 9
            });
    }
}
