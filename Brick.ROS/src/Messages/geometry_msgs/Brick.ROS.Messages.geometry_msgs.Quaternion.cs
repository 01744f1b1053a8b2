using Newtonsoft.Json;
using System;

namespace Brick.ROS.Messages.geometry_msgs
{
    /// <summary>
    /// A Quaternion message to represent orientation.
    /// </summary>
    public class Quaternion : Message
    {
        public double x;
        public double y;
        public double z;
        public double w;

        // Received messages are read into this one (SignalHandler.SetSignalData); the JSON fills the fields.
        public Quaternion() { }

        /// <summary>
        /// Converts a sim Quaternion to a message quaternion.
        /// </summary>
        /// <param name="q">Sim quaternion.</param>
        public Quaternion(Brick.Math.Quat q)
        {
            x = q.X;
            y = q.Y;
            z = q.Z;
            w = q.W;
        }

        /// <summary>
        /// Converts this message to a sim quaternion.
        /// </summary>
        public Brick.Math.Quat ToBrickQuat()
        {
            // Components keep the x, y, z, w order on both sides of the conversion.
            return new Brick.Math.Quat(x, y, z, w);
        }

        /// <summary>
        /// The name of the message type.
        /// </summary>
        public override string Name => "geometry_msgs/Quaternion";
    }

    /// <summary>
    /// A quaternion message with an additional header.
    /// </summary>
    public class QuaternionStamped : StampedMessage
    {
        /// <summary>
        /// <see cref="Quaternion"/>
        /// </summary>
        public Quaternion quaternion;

        /// <summary>
        /// Converts a quaternion from the sim namespace to a message quaternion and adds a header.
        /// </summary>
        /// <param name="q">Sim quaternion.</param>
        public QuaternionStamped( Brick.Math.Quat q)
        {
            quaternion = new Quaternion(q);
            header = new std_msgs.Header();
        }

        /// <summary>
        /// Converts a message quaternion to a message quaternion with header.
        /// </summary>
        /// <param name="q">Message quaternion.</param>
        public QuaternionStamped( Quaternion q)
        {
            // The passed quaternion is kept by reference, not copied.
            quaternion = q;
            header = new std_msgs.Header();
        }

        /// <summary>
        /// The name of the message type.
        /// </summary>
        public override string Name => "geometry_msgs/QuaternionStamped";
    }
}
