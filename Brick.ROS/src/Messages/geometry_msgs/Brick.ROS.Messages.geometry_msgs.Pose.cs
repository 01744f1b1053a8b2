using Newtonsoft.Json;

namespace Brick.ROS.Messages.geometry_msgs
{
    /// <summary>
    /// A simple pose.
    /// </summary>
    public class Pose : Message
    {
        /// <summary>
        /// <see cref="Point"/>.
        /// </summary>
        public Point position;

        /// <summary>
        /// <see cref="Quaternion"/>.
        /// </summary>
        public Quaternion orientation;

        // Received messages are read into this one (SignalHandler.SetSignalData); the JSON fills the fields.
        public Pose() { }

        /// <summary>
        /// Converts <see cref="Scene.Transform"/> to message pose.
        /// </summary>
        /// <param name="t">Transform.</param>
        public Pose(Scene.Transform t)
        {
            position = new Point(t.Position);
            orientation = new Quaternion(t.Rotation);
        }

        /// <summary>
        /// Converts this message to a sim Transform.
        /// </summary>
        public Scene.Transform ToBrickTransform()
        {
            // The fields are copied one by one, so a null position or orientation throws here.
            var position = new Brick.Math.Vec3();
            position.X = this.position.x;
            position.Y = this.position.y;
            position.Z = this.position.z;

            var orientation = new Brick.Math.Quat();
            orientation.X = this.orientation.x;
            orientation.Y = this.orientation.y;
            orientation.Z = this.orientation.z;
            orientation.W = this.orientation.w;

            return new Scene.Transform(position, orientation);
        }

        /// <summary>
        /// The name of the message type.
        /// </summary>
        public override string Name => "geometry_msgs/Pose";
    }

    /// <summary>
    /// Pose message with an additional header.
    /// </summary>
    public class PoseStamped : StampedMessage
    {
        /// <summary>
        /// <see cref="Pose"/>
        /// </summary>
        public Pose pose;

        /// <summary>
        /// Converts a <see cref="Scene.Transform"/> to a message pose.
        /// </summary>
        /// <param name="t">Transform.</param>
        public PoseStamped(Scene.Transform t)
        {
            pose = new Pose(t);
            header = new std_msgs.Header();
        }

        /// <summary>
        /// Converts a <see cref="Pose"/> to a message pose with header.
        /// </summary>
        /// <param name="p">Pose.</param>
        public PoseStamped(Pose p)
        {
            // The passed pose is kept by reference, not copied.
            this.pose = p;
            header = new std_msgs.Header();
        }

        /// <summary>
        /// The name of the message type.
        /// </summary>
        public override string Name => "geometry_msgs/PoseStamped";
    }
}
