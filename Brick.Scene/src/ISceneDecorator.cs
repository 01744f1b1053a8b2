/*
 * Declares a scene node that carries a settable list of Light objects.
 */
using Brick;
using Brick.Math;

namespace Brick.Scene
{
    public interface ISceneDecorator : INode
    { 
        ObjList<Light> Lights { get; set; }
    }
} // Brick.Scene
