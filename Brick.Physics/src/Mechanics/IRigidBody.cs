/*
 * A body with a mass and a flag for generating that mass automatically.
 */
using Brick.Math;
using Brick.Scene;

namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// 基础刚体接口，包含基础运动求解参数
    /// </summary>
    public interface IRigidBody : IBody
    {
        double Mass { get; set; }
        bool AutoGenerateMass { get; set; }
    }
}
