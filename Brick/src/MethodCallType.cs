namespace Brick
{
    // This isn't actually a MethodType, it is a type for a MethodCall. It has the extended multiple dispatch information on it.
    public class MethodCallType : EntityType
    {
        public new Type Owner
        {
            get => base.Owner as Type;
            set => base.Owner = value;
        }

        public MethodCallType(Name name, Type owner) : base(name)
        {
            Owner = owner;
        }
    }
}
