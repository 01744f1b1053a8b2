/*
 * Constant expression node: holds a runtime value and its Brick type, needs no resolution, and
 * compiles to a LINQ constant of the value's runtime type.
 */
using System;
using System.Linq.Expressions;

using LinqExpression = System.Linq.Expressions.Expression;

namespace Brick.Expressions
{
    public class Literal : Expression
    {
        public object Val;

        /// <summary>
        /// When the value's runtime type differs from the type's native type, `Convert.ChangeType`
        /// converts it, so the stored value always has the native type.
        /// </summary>
        public Literal(Type type, object val)
        {
            if (val.GetType() != type.NativeType)
                val = Convert.ChangeType(val, type.NativeType);

            Val = val;
            Type = type;
        }

        /// <summary>
        /// The Brick type is inferred from the value's runtime type.
        /// </summary>
        public Literal(object val)
        {
            Val  = val;
            Type = Brick.Type.FromRuntimeValue(val);
        }


        internal override void InitResolve(EntityValue root, ExpressionValue scope) {}

        internal override LinqExpression Compile(CompilationContext ctx)
            => LinqExpression.Constant(Val, Val.GetType());

        internal override string ToString(int level) => ToString();
        public override string ToString()
            => $"{Val}";
    }
}
