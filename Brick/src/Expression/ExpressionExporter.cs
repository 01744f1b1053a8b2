/*
 * Turns a resolved expression tree into nested dictionaries of plain values for export. The result
 * holds strings, raw literal values and lists. The `Expression` overload tests the node's runtime
 * type and forwards to the matching per-node overload. Each per-node overload exports its children
 * back through that dispatcher, so the tree is walked depth-first. Types are written as their path
 * strings; a node without a resolved type exports null for "type".
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Brick.Expressions
{
    public class ExpressionExporter
    {
        /// <summary>
        /// Unary nodes export the operator's name rather than a resolved function signature, unlike
        /// binary nodes.
        /// </summary>
        public static object ExportAst(UnaryOp op) =>
            new Dictionary<object, object>
            {
                // "kind" elements are used maintain API backwards
                // compatibility.
                ["kind"]      = "UnaryOperator",
                ["type"]      = op.Type?.Path.Str,
                ["op"]        = op.OpType.Name,
                ["operand"]   = ExportAst(op.Operand)
            };

        /// <summary>
        /// Reads `ResolvedFn.SignatureStr`, so the operator must have resolved its function before
        /// export; "fn" then carries the chosen overload's signature.
        /// </summary>
        public static object ExportAst(BinaryOp op) =>
            new Dictionary<object, object>
            {
                // "kind" elements are used maintain API backwards
                // compatibility.
                ["kind"]      = "BinaryOperator",
                ["type"]      = op.Type?.Path.Str,
                ["fn"]        = op.ResolvedFn.SignatureStr,
                ["lhs"]       = ExportAst(op.Lhs),
                ["rhs"]       = ExportAst(op.Rhs)
            };

        /// <summary>
        /// "value" is the literal's stored object as-is, already converted to the type's native
        /// type if the typed constructor was used.
        /// </summary>
        public static object ExportAst(Literal l) =>
            new Dictionary<object, object>
            {
                // "kind" elements are used maintain API backwards
                // compatibility.
                ["kind"]      = "Literal",
                ["type"]      = l.Type?.Path.Str,
                ["value"]     = l.Val
            };

        /// <summary>
        /// "binding" is null when the identifier did not resolve; "target" is always the written
        /// path.
        /// </summary>
        public static object ExportAst(PathIdentifier r) =>
            new Dictionary<object, object>
            {
                // "kind" elements are used maintain API backwards
                // compatibility.
                ["kind"]      = "Ref",
                ["type"]      = r.Type?.Path.Str,
                ["target"]    = r.Target.Str,
                ["binding"]   = r.Binding?.Path.Str
            };

        /// <summary>
        /// The right-hand side is a PathIdentifier, so it is exported in the "Ref" form with its
        /// own binding.
        /// </summary>
        public static object ExportAst(MemberAccess ma) =>
            new Dictionary<object, object>
            {
                // "kind" elements are used maintain API backwards
                // compatibility.
                ["kind"]      = "MemberAccess",
                ["type"]      = ma.Type?.Path.Str,
                ["lhs"]       = ExportAst(ma.Lhs),
                ["rhs"]       = ExportAst(ma.Rhs)
            };

        /// <summary>
        /// Arguments are exported eagerly into a list, each through the dispatcher, in call order.
        /// </summary>
        public static object ExportAst(FnCall fn)
        {
            var ret = new Dictionary<object, object>
            {
                // "kind" elements are used maintain API backwards
                // compatibility.
                ["kind"]      = "FnCall",
                ["fn"]        = fn.SignatureStr,
                ["args"]      = fn.Arguments.Select(arg => ExportAst(arg)).ToList(),
            };

            // An "instance" entry is added only for instance methods; static methods and calls
            // bound to a type (constructor form) export no receiver.
            if (fn.Fn.Binding is Method m && !m.IsStatic)
            {
                ret["instance"] = ExportAst(fn.MethodTargetInstance);
            }

            return ret;
        }

        /// <summary>
        /// Dispatch order follows the checks below; a node whose type matches none of the six
        /// throws BrickException naming its CLR type.
        /// </summary>
        public static object ExportAst(Expression v)
        {
            if (v is Literal        l)  return ExportAst(l);
            if (v is FnCall         fn) return ExportAst(fn);
            if (v is PathIdentifier r)  return ExportAst(r);
            if (v is MemberAccess   m)  return ExportAst(m);
            if (v is BinaryOp       bo) return ExportAst(bo);
            if (v is UnaryOp        uo) return ExportAst(uo);

            throw new BrickException("Unknown expression type " + v.GetType().FullName);
        }

        /// <summary>
        /// Unwraps the value and exports the expression it holds.
        /// </summary>
        public static object ExportAst(ExpressionValue v) => ExportAst(v.Expression);

    }
}
