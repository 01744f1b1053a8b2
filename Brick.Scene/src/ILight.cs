/*
 * Declares the light contract: a shadow flag plus linear and quadratic attenuation values.
 */
using Brick;
using Brick.Math;

namespace Brick.Scene
{
    public interface ILight : IObject
    {
        bool GenerateShadow { get; set; }
        double QuadraticAttenuation { get; set; }
        double LinearAttenuation { get; set; }
    }
}
