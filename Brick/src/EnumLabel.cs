/*
 * Represents one case of an enum type, holding its position index and producing enum values whose
 * Val refers back to this case.
 */
using System;
using System.Linq.Expressions;

namespace Brick
{
    public class EnumLabel : Value
    {
        public readonly int Index;

        public EnumLabel(Type type, Name name, int index) : base(type)
        {
            Name = name;
            Val = name;
            Index = index;
        }

        public EnumValue CreateValue() => new EnumValue { Type = Type, Val = this };

        internal override void InitCompile(CompilationContext ctx)
        {
        }
    }
}
