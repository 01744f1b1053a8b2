/*
 * A one-dimensional rotating body that exposes separate input and output gear attachments.
 */
using Brick.Scene;

namespace Brick.Physics.DriveTrain
{
    public interface IRotatingShaft : IRotatingBody1D
    {
        GearAttachment InputAttachment { get; set; }
        GearAttachment OutputAttachment { get; set; }
    }
}
