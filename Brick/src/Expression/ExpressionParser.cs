/*
 * Builds a Pidgin parser that turns Brick expression text into an expression tree. Each token
 * parser is wrapped by Tok, which backtracks on failure and skips trailing whitespace. An operand
 * is an identifier, a literal or a parenthesised expression. The operator table sets binding
 * strength from calls down to equality. Member access rebuilds its right-hand node through
 * PathAccessBuilder. ParseOrThrow accepts input only when the whole string forms one expression.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using Pidgin;
using Pidgin.Expression;
using Operator = Pidgin.Expression.Operator;
using OtherParser = Pidgin.Parser;

namespace Brick.Expressions
{
    /// <summary>
    /// Defines a recursive descent parser for parsing expressions in Brick
    /// </summary>
    public static class ExpressionParser
    {
        /// <summary>
        /// Each parser yields a function that builds a BinaryOp with the matching operator kind.
        /// </summary>
        private static readonly Parser<char, Func<Expression, Expression, Expression>>
            Add = Binary(Tok("+").ThenReturn(Core.AddOp)),
            Sub = Binary(Tok("-").ThenReturn(Core.SubOp)),
            Mul = Binary(Tok("*").ThenReturn(Core.MulOp)),
            Div = Binary(Tok("/").ThenReturn(Core.DivOp)),
            Eq = Binary(Tok("==").ThenReturn(Core.EqualOp)),
            Neq = Binary(Tok("!=").ThenReturn(Core.NotEqualOp)),
            Lt = Binary(Tok("<").ThenReturn(Core.LessThanOp)),
            Le = Binary(Tok("<=").ThenReturn(Core.LessThanOrEqualOp)),
            Gt = Binary(Tok(">").ThenReturn(Core.GreaterThanOp)),
            Ge = Binary(Tok(">=").ThenReturn(Core.GreaterThanOrEqualOp));

        private static readonly Parser<char, Func<Expression, Expression>>
            Not = Unary(Tok("!").ThenReturn(Core.NotOp));

        private static readonly Parser<char, Unit> LookaheadNotNumber =
            OtherParser.Lookahead(OtherParser.Not(OtherParser.Real));

        /// <summary>
        /// Minus counts as negation only when the next characters do not read as a number; e.g. -x
        /// negates x, while for -3 this operator fails and the text is left to the number parsers.
        /// </summary>
        private static readonly Parser<char, Func<Expression, Expression>>
            Neg = Unary(Tok(OtherParser.Char('-').Before(LookaheadNotNumber)).ThenReturn(Core.NegOp));

        /// <summary>
        /// A dot yields PathAccessBuilder, which combines the left operand with the node parsed on
        /// its right.
        /// </summary>
        private static readonly Parser<char, Func<Expression, Expression, Expression>>
            MemberAccess = Tok(OtherParser.Char('.')).Select<Func<Expression, Expression, Expression>>((_) => PathAccessBuilder);

        private static readonly Parser<char, Expression> PathIdentifier =
            Tok(TypePath.Parser.TypePath.Select<Expression>(tp => new PathIdentifier(tp)))
                .Labelled("identifier");

        private static readonly Parser<char, Expression> RealLiteral =
            Tok(OtherParser.Real)
                .Select<Expression>(value => new Literal(value))
                .Labelled("real number literal");

        private static readonly Parser<char, char> RealSeparators = OtherParser.OneOf(".e");

        /// <summary>
        /// An integer is accepted only when it is not followed by '.' or 'e'; e.g. 1.5 fails
        /// IntLiteral, and Tok's Try lets RealLiteral retry from the same position.
        /// </summary>
        private static readonly Parser<char, Unit> LookaheadNotReal =
            OtherParser.Lookahead(OtherParser.Not(RealSeparators));

        private static readonly Parser<char, Expression> IntLiteral =
            Tok(OtherParser.DecimalNum.Before(LookaheadNotReal))
                .Select<Expression>(value => new Literal(value))
                .Labelled("int number literal");

        private static readonly Parser<char, Expression> NumberLiteral = IntLiteral.Or(RealLiteral);
            
        /// <summary>
        /// Takes everything between two double quotes, with no escape handling; the quotes are not
        /// kept in the value.
        /// </summary>
        private static readonly Parser<char, Expression> StringLiteral =
            Tok(OtherParser.ManyString(OtherParser.AnyCharExcept('\"')).Between(OtherParser.Char('\"')))
                .Select<Expression>(value => new Literal(value))
                .Labelled("string literal");

        private static readonly Parser<char, Expression> Literal = StringLiteral.Or(NumberLiteral);

        /// <summary>
        /// Rows run from tightest to loosest binding: calls, prefix negation and not, member
        /// access, then multiplicative, additive, relational and equality operators, all
        /// left-associative. Le and Ge come before Lt and Gt so that "&lt;=" is not read as "&lt;"
        /// followed by "=".
        /// </summary>
        private static readonly Parser<char, Expression> Expr =
            Pidgin.Expression.ExpressionParser.Build((Parser<char, Expression> expr) =>
                    (OtherParser.OneOf(
                            PathIdentifier,
                             Literal,
                            Parenthesised(expr).Labelled("parenthesised expression")),
                        new Pidgin.Expression.OperatorTableRow<char, Expression>[]
                        {
                            Operator.PostfixChainable(Call(expr)),
                            Operator.Prefix(Neg).And(Operator.Prefix(Not)),
                            Operator.InfixL(MemberAccess),
                            Operator.InfixL(Mul).And(Operator.InfixL(Div)),
                            Operator.InfixL(Add).And(Operator.InfixL(Sub)),
                            Operator.InfixL(Le).And(Operator.InfixL(Lt))
                                .And(Operator.InfixL(Ge)).And(Operator.InfixL(Gt)),
                            Operator.InfixL(Eq).And(Operator.InfixL(Neq))
                        })
            )
            .Labelled("expression");

        /// <summary>
        /// Skips whitespace before and after the expression and then requires end of input, so
        /// trailing text makes the parse fail.
        /// </summary>
        internal static readonly Parser<char, Expression> OnlyExpression =
            Expr.Between(Parser.SkipWhitespaces).Before(Parser<char>.End);

        // We need to set this because Pidgin is broken in its usage of Number.TryParse
        // (see https://github.com/benjamin-hodgson/Pidgin/issues/305)
        static ExpressionParser()
        {
            // Sets the culture for the current thread and as the default for new threads, so
            // number parsing uses '.' as the decimal separator.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("en-US");
        }

        /// <summary>
        /// Try lets a failed token backtrack without consuming input, so alternatives can start at
        /// the same position; whitespace after each token is skipped here.
        /// </summary>
        private static Parser<char, T> Tok<T>(Parser<char, T> token) => Parser.Try(token).Before(Parser.SkipWhitespaces);

        private static Parser<char, string> Tok(string token) => Tok(Parser.String(token));

        private static Parser<char, T> Parenthesised<T>(Parser<char, T> parser) =>
            parser.Between(Tok("("), Tok(")"));

        /// <summary>
        /// Turns an operator-kind parser into a node-building function for the operator table;
        /// Unary below does the same for one operand.
        /// </summary>
        private static Parser<char, Func<Expression, Expression, Expression>> Binary(Parser<char, OperatorType> op) =>
            op.Select<Func<Expression, Expression, Expression>>((OperatorType type) => (l, r) => new BinaryOp(type, l, r));

        private static Parser<char, Func<Expression, Expression>> Unary(Parser<char, OperatorType> op) =>
            op.Select<Func<Expression, Expression>>((OperatorType type) => (o) => new UnaryOp(type, o));

        /// <summary>
        /// Calls bind tighter than the dot, so in a.b(c) the right side is already an FnCall. Its
        /// target instance is set to a and the call itself is returned. For an identifier, both
        /// sides are wrapped in a MemberAccess; any other right side throws.
        /// </summary>
        private static Expression PathAccessBuilder(Expression lhs, Expression rhs)
        {
            switch (rhs)
            {
                case FnCall rhsMethodCall:
                    rhsMethodCall.MethodTargetInstance = lhs;
                    return rhsMethodCall;
                case PathIdentifier rhsPathIdentifier:
                    return new MemberAccess(lhs, rhsPathIdentifier);
                default:
                    throw new BrickException(lhs, $"Invalid member access {rhs}");
            }
        }

        /// <summary>
        /// Parser for method calls
        /// </summary>
        /// <param name="subExpr">Any expression that likely evaluates to a <see cref="Method"/></param>
        /// <returns>A new function that create a <see cref="FnCall"/> that uses <paramref name="subExpr"/> as the target of the invocation</returns>
        private static Parser<char, Func<Expression, Expression>> Call(
            Parser<char, Expression> subExpr) =>
            Parenthesised(subExpr.Separated(Tok(",")))
                .Select<Func<Expression, Expression>>((args) => (fn) => new FnCall(fn, args.ToImmutableArray()))
                .Labelled("function call");
        
        /// <summary>
        /// Converts an input string into an <see cref="Expression"/>
        /// </summary>
        /// <param name="input">the input to parse</param>
        /// <returns>an <see cref="Expression"/> (and throws a <see cref="Pidgin.ParseException"/> on failure</returns>
        public static Expression ParseOrThrow(string input) => OnlyExpression.ParseOrThrow(input);   
    }
}
