using Brick;
using Brick.Math;

namespace Brick.Scene
{
    ///<summary>
    ///Interface description of Transform.
    ///</summary>
    public interface ITransform : IObject
    {
        /// <summary>
        /// Rotates a direction from local to world axes without applying position.
        /// </summary>
        Vec3 VectorToWorld (Vec3 localVector);
    }
} // Brick.Scene
