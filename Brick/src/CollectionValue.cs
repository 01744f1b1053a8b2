/*
 * Declares a Value subclass whose constructors forward a name or a type to the base, with an
 * optional type stored after a name.
 */
using System;

namespace Brick
{
    public class CollectionValue : Value
    {
        public CollectionValue() {}

        public CollectionValue(Name name, Type type = null) : base(name)
        {
            Type = type;
        }

        public CollectionValue(Type type) : base(type)
        {
        }
    }

}
