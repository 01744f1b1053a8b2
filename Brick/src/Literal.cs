/*
 * A constant Value that holds its own Val and turns it into a LINQ constant. The constant is used
 * both as the data initializer and as the instance-constructor expression.
 */
using System;
using System.Linq.Expressions;

namespace Brick
{
    public class Literal : Value
    {
        internal override string ToString(int level)
        {
            return string.Format("{0}", this.Val);
        }

        public override string ToString()
        {
            return $"[Literal:{Path}] {Val}";
        }

        /// <summary>
        /// A parameterless literal takes the shared empty name, so its Path has no name of its own.
        /// </summary>
        public Literal() : this(Name.Empty) {}

        public Literal(Name name) 
            : base(name)
        {
            // Marks the value as constant, so code compiling a reference to it, such as
            // ValueRef.InitCompile, can embed Val directly instead of reading it at run time.
            IsConstEvaluation = true;
        }

        public new void Set(object val)
        {
           base.Set(val);
        }

        public override void InitResolve()
        {
            // Resolution and compilation are the same step here; InitCompile never reads the
            // context, so passing null is harmless.
            InitCompile(null);
        }

        internal override void InitCompile(CompilationContext ctx)
        {
            Expression value;
            // A null Val becomes the default of the type's native CLR type, such as 0 for an
            // int-backed type. This gives the expression a concrete type instead of an untyped
            // null constant.
            if (Val != null)
                value = Expression.Constant(Val);
            else
                value = Expression.Default(Type.NativeType);
                
            LinqDataInitializer = value;
        }

        internal override Expression CompileInstanceConstructor()
        {
            // A null result stands for no constructor expression, unlike InitCompile, which falls
            // back to a typed default.
            if (Val == null)
                return null;
            else
                return Expression.Constant(Val);
        }
    }
}
