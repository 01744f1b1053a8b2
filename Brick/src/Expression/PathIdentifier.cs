/*
 * Holds the two named-reference nodes. PathIdentifier binds a path to a node found from its scope,
 * or from the root for "this" paths. MemberAccess resolves a path against the type of a left-hand
 * expression. Resolution sets `Binding` and `Type`. `Compile` then reads a bound value as a
 * constant, an initializer or an accessor from the current location. MemberAccess chains property
 * or field accesses over the compiled left side.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

using LinqExpression = System.Linq.Expressions.Expression;

namespace Brick.Expressions
{
    public class PathIdentifier : Expression
    {
        public TypePath   Target;

        public Node       Binding;


        public Value ValueBinding => Binding?.As<Value>();


        internal PathIdentifier() {}
        public PathIdentifier(TypePath target) => Target = target;


        internal override void InitResolve(EntityValue root, ExpressionValue scope)
        {
            // An identifier without a target is left unbound and untyped.
            if (Target == null)
                return;
            
            Path  path     = Target.Path;
            // The node's own `Scope` wins over the passed scope; MemberAccess relies on this by
            // setting its right side's `Scope` to the left side's type.
            Node  curScope = Scope ?? scope;

            // A path starting with "this" is looked up from the root using the rest of the path,
            // for example `this.a.b` finds `a.b` under root. Other paths go through auto-scoped
            // lookup, and "this" is treated as an ordinary name when root is null.
            if (root != null && (string)path.Root == "this")
                Binding = root.FindNode(path.Tail);
            else
                Binding = curScope.FindAutoScopedNode(path);

            if (Binding == null)
            {
                // Resolution failures are silent without a root and raise a BrickException with
                // one.
                if (root == null)
                    return;
                
                throw new BrickException(this, $"Failed to resolve expression path identifier {Target}");
            }

            // The bound value is loaded before its Type is read.
            ValueBinding?.Load();

            if (ValueBinding != null)
            {
                Type = ValueBinding.Type;
            }
            else if (Binding is Attribute attr)
            {
                Type = attr.Type;
            }
        }

        internal override LinqExpression Compile(CompilationContext ctx)
        {
            Value val = ValueBinding;

            // A value under a different root is inlined: as a constant if it resolves to const,
            // otherwise as its initializer expression. A value under the context's own root is
            // read through an accessor starting from the context's value.
            if (val.Root != ctx.Root)
            {
                if (val.Resolve().IsConst)
                    return LinqExpression.Constant(val.Val);
                else
                    return val.LinqDataInitializer;
            }
            else
            {
                return val.LinqPathAccessorFromLocation(ctx.Value);
            }
        }

        internal override void GatherDependencies(HashSet<Value> deps) => deps.Add(ValueBinding);

        internal override string ToString(int level) => ToString();

        public override string ToString()
            => Target.Str;
    }

    public class MemberAccess : Expression
    {
        public Expression      Lhs;

        public PathIdentifier  Rhs;


        internal MemberAccess() {}
        public MemberAccess(Expression lhs, PathIdentifier rhs)
        {
            Lhs = lhs;
            Rhs = rhs;
        }


        /// <summary>
        /// The right side is scoped to the left side's type and resolved with a null root, so a
        /// missing member leaves it unbound instead of throwing, and its "this" form is not used.
        /// </summary>
        internal override void InitResolve(EntityValue root, ExpressionValue scope)
        {
            Lhs.Scope = scope;
            Lhs.InitResolve(root, scope);

            Rhs.Scope = Lhs.Type;
            Rhs.InitResolve(root, null);

            Type      = Rhs.Type;
        }

        /// <summary>
        /// Without a this-parameter, resolution is rerun against the value's local bind root. Each
        /// component of the right-hand path is then passed through `capitalize` and applied as a
        /// property or field access, one after another, on the compiled left side.
        /// </summary>
        internal override LinqExpression Compile(CompilationContext ctx)
        {
            if (ctx.ThisParameter == null)
            {
                InitResolve(ctx.Value.LocalBindRoot, ctx.Value as ExpressionValue);

                // Compile LHS and then compile Path accessors for Rhs
                var expr = Lhs.Compile(ctx);

                foreach (var comp in Rhs.Target.Path.Components)
                {
                    var fieldName = Generator.BaseTemplate.capitalize(comp);

                    expr = LinqExpression.PropertyOrField(expr, fieldName);
                }

                return expr;
            }
            else
            {
                throw new Exception("TODO");
            }
        }

        /// <summary>
        /// Dependencies come from both sides, including the member reached on the right.
        /// </summary>
        internal override void GatherDependencies(HashSet<Value> deps)
        {
            Lhs.GatherDependencies(deps);
            Rhs.GatherDependencies(deps);
        }

        internal override string ToString(int level) => ToString();

        public override string ToString()
            => Lhs.ToString() + "." + Rhs.ToString();
    }
}
