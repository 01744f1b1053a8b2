using Brick;
using Brick.Math;

namespace Brick.Scene
{
    ///<summary>
    ///Interface description of Camera.
    ///</summary>
    public interface ICamera : INode
    { 
        /// <summary>
        /// Projection settings for a camera that is also a scene node.
        /// </summary>
        Camera.CameraProjection Projection { get; set; }
        double FieldOfView { get; set; }
        Camera.ClipPlanes Clip { get; set; }
                                           
    }

    /// <summary>
    /// Interface of the depth camera, a camera that adds no members.
    /// </summary>
    public interface IDepthCamera : ICamera {}
} // Brick.Scene
