using Newtonsoft.Json;

namespace Brick.ROS.Messages.geometry_msgs
{
	/// <summary>
	/// Single point with three values x, y and z.
	/// </summary>
	public class Point : Message
	{
		public double x;
		public double y;
		public double z;

		// Received messages are read into this one (SignalHandler.SetSignalData); the JSON fills the fields.
		public Point() { }

		/// <summary>
		/// Converts Vec3 from sim namespace to a message Point.
		/// </summary>
		public Point(Brick.Math.Vec3 v)
		{
			x = v.X;
			y = v.Y;
			z = v.Z;
		}

		/// <summary>
		/// Converts this message to a Vec3.
		/// </summary>
		public Brick.Math.Vec3 ToBrickVec3()
		{
			return  new Brick.Math.Vec3(x, y, z);
		}
		
		/// <summary>
		/// The name of the message type.
		/// </summary>
		public override string Name => "geometry_msgs/Point";
	}

	/// <summary>
	/// Point message with an additional Header. 
	/// </summary>
	public class PointStamped : StampedMessage
	{
		/// <summary>
		/// Message for point.
		/// </summary>
		public Point point;

		/// <summary>
		/// Converts Vec3 from sim namespace to a message PointStamped object with header.
		/// </summary>
		/// <param name="v">The Vec3.</param>
		public PointStamped(Brick.Math.Vec3 v)
		{
			point = new Point(v);
			// A plain header with no stamp; a timed header has to be assigned afterwards.
			header = new std_msgs.Header();
		}

		/// <summary>
		/// Converts a Point message to a PointStamped message.
		/// </summary>
		/// <param name="p">The message.</param>
		public PointStamped( Point p)
		{
			// The passed point is kept by reference, so later changes to it show in this message.
			point = p;
			header = new std_msgs.Header();
		}
		
		/// <summary>
		/// The name of the message type.
		/// </summary>
		public override string Name => "geometry_msgs/PointStamped";
	}
}
