/*
 * Holds one value of an enum type, whose Val is the chosen EnumLabel; compiling it emits that
 * label's Index converted to the type's native type.
 */
using System.Linq.Expressions;

namespace Brick
{
    public class EnumValue : Value
    {
        public EnumValue()
        {
        }
        
        public EnumValue(Type type, Name name) : base(type)
        {
            Name = name;
            Val = name;
        }

        public EnumLabel Label => Val as EnumLabel;

        public override string ToString() => $"[{GetType().FullName}:{Path}] {Label.Path}";

        internal override void InitCompile(CompilationContext ctx)
        {
            // Without a native CLR type the index has nothing to be converted to, so only a
            // warning is logged and no initializer is set.
            if (Type.NativeType != null)
            {
                LinqDataInitializer = Expression.Convert(Expression.Constant(Label.Index), Type.NativeType);
            }
            else
            {
                lWarn("Can not compile enum label for dynamic enum type!");
            }
        }
    }
}
