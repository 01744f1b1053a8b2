/*
 * A sealed Value for an explicit null. It compiles to a null or default initializer typed by its
 * type's runtime limit type.
 */
using System;
using System.Linq.Expressions;

namespace Brick
{
    public sealed class Null : Value
    {
        public Null(Type type) : base(type) {}

        internal override void InitCompile(CompilationContext ctx)
        {

            // Enum types with no runtime limit type have no native type to build a default from,
            // so compilation only logs a warning and leaves the initializer unset.
            if (this.Type.RuntimeLimitType == null && this.Type.IsEnum)
            {
                lWarn($"Skip compiling enum type without runtime type: {Type.Path}");
                return;
            }
            
            var nativeType = this.Type.RuntimeLimitType.NativeType;
            // Value types get default(T), for example 0 for int, because a typed null constant
            // only works for reference types.
            if (nativeType.IsValueType)
                LinqDataInitializer = Expression.Default(nativeType);
            else
                LinqDataInitializer = Expression.Constant(null, nativeType);
        }
    }
}
