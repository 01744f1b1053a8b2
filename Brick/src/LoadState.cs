namespace Brick
{
    /// <summary>How far a model has been loaded; the generated model classes step it Uninitialized, Loading, Loaded.</summary>
    public enum LoadState { Uninitialized, Loading, Loaded, Unloaded, Dirty, Failed }

    /// <summary>Marker of the model objects; other parts list it, and the I* interfaces of their models, as bases.</summary>
    public interface IObject {}

    public partial class Object
    {
        /// <summary>Tag of the constructor that only allocates; the fields are set later by the model's initializers.</summary>
        public class _OnlyAllocate {}
    }
}
