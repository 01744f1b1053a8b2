/*
 * Builds the CogType enum with the cases Sinus, Square and Quadratic, in that order, and publishes
 * it. ModelType creates the EnumType on first read. registerModel, guarded to run once, marks it
 * Loaded, adds that same instance to the Geometry namespace and maps the path to the CogType class
 * in ModelRegistry.
 */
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
                if (_modelType == null)
                {
                    _modelType = _registerModel();
                }
                return _modelType;
            }
        }

        /// <summary>
        /// Only builds the type; nothing attaches it anywhere until registerModel runs.
        /// </summary>
        private static Type _registerModel()
        {
            EnumType t = new EnumType((Brick.Name)"CogType");
            t.AddEnumCase("Sinus");
            t.AddEnumCase("Square");
            t.AddEnumCase("Quadratic");
            return t;
        }

        internal static void registerModel()
        {
            if (_isRegistered) return;
            _isRegistered = true;
            // ModelType keeps an instance built by an earlier read, so the cog attributes and the namespace share it.
            ModelType.LoadState = LoadState.Loaded;
            var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Geometry"));
            ns.AddChildNode(_modelType);
            ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = typeof(CogType) });
        }
    }
}
