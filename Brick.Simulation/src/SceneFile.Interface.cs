/*
 * Declares a scene-file contract with two string properties, Filepath and Kind, which the partial
 * SceneFile class implements; the attributes list INode and IComponent alongside it, and
 * Closed(false) is applied to the class.
 */
using Brick.Physics;
using Brick.Scene;
using M = Brick.Core;

namespace Brick.Simulation
{
    ///----------------------------------------------------------------------------------------------------------------------

    /// <summary>Interface for scene file.</summary>
    [Implements(typeof(INode), typeof(IComponent))]
    public partial interface ISceneFile
    {
        string Filepath { get; set; }
        string Kind { get; set; }
    }

    ///----------------------------------------------------------------------------------------------------------------------

    /// <summary>A scene file.</summary>
    [Closed(false)]
    [Externals(typeof(INode), typeof(IComponent), typeof(Node))]
    public partial class SceneFile : ISceneFile
	{
        
    }
}
