namespace Brick.Physics;

public partial class Geometry
{
    public static class _CogType
    {
        public static TypePath ModelPath = new TypePath("Physics.Geometry.CogType");

        static bool _isRegistered = false;
        static Type _modelType = null;

        public static Type ModelType
        {
            get
            {
                // Built lazily on first access; there is no lock, so concurrent first reads may
                // each build a type.
                if (_modelType == null)
                {
                    _modelType = _registerModel();
                }
                return _modelType;
            }
        }

        private static Type _registerModel()
        {
            // Case order is the order in which the enum cases are added.
            EnumType t = new EnumType((Brick.Name)"CogType");
            t.AddEnumCase("Sinus");
            t.AddEnumCase("Square");
            t.AddEnumCase("Quadratic");
            return t;
        }
    }
}
