using Brick.MachineLearning;
using Brick.Physics;
using Brick.Scene;
using Brick.Visual;
using Brick.Math;
using M = Brick.Core;
using S = Brick.Scene;
using F = Brick.Physics;
using PS = Brick.Visual;
using V = Brick.Visual;
using MATH = Brick.Math;

using System;
using Brick.ROS;
using Brick.Signal;

namespace Brick.Simulation
{
    ///----------------------------------------------------------------------------------------------------------------------

    /// <summary>Interface for simulation.</summary>
    [Implements(typeof(IObject))]
    public partial interface ISimulation
    {
        /// <summary>Gets or sets the scene.</summary>
        /// <value>The scene.</value>
        F.Component Scene { get; set; }

        /// <summary>Gets or sets the timestep.</summary>
        /// <value>The timestep.</value>
        double Timestep { get; set; }

        /// <summary>Gets or sets a value indicating whether this <see cref="T:Brick.Simulation.ISimulation"/> is realtime throttle.</summary>
        /// <value><c>true</c> if realtime throttle; otherwise, <c>false</c>.</value>
        bool RealtimeThrottle { get; set; }

        /// <summary>Gets or sets the speed.</summary>
        /// <value>The speed.</value>
        double PlaybackSpeed { get; set; }

        /// <summary>Gets or sets the relaxation duration.</summary>
        /// <value>The relaxation duration.</value>
        double RelaxationDuration { get; set; }

        /// <summary>Gets or sets the duration.</summary>
        /// <value>The duration.</value>
        double Duration { get; set; }

        /// <summary>Gets or sets a value indicating whether this <see cref="T:Brick.Simulation.ISimulation"/> starts paused.</summary>
        /// <value><c>true</c> if it starts paused; otherwise, <c>false</c>.</value>
        bool StartPaused { get; set; }

        /// <summary>Gets or sets the number threads.</summary>
        /// <value>The number threads.</value>
        long NumThreads { get; set; }

        /// <summary>Gets or sets the agx viewer cli arguments.</summary>
        /// <value>The agx viewer cli arguments.</value>
        ObjList<string> AgxViewerCliArguments { get; set; }

        /// <summary>Gets or sets the remote command server.</summary>
        /// <value>The remote command server.</value>
        Simulation.RemoteCommandServer Rcs { get; set; }

        /// <summary>Gets or sets a value indicating whether this <see cref="T:Brick.Simulation.ISimulation"/> is interactive remote client.</summary>
        /// <value><c>true</c> if interactive remote client; otherwise, <c>false</c>.</value>
        bool InteractiveRemoteClient { get; set; }

        /// <summary>Gets or sets a value indicating whether this <see cref="T:Brick.Simulation.ISimulation"/> is osg viewer.</summary>
        /// <value><c>true</c> if osg viewer; otherwise, <c>false</c>.</value>
        bool OsgViewer { get; set; }
    }

    ///----------------------------------------------------------------------------------------------------------------------
}
