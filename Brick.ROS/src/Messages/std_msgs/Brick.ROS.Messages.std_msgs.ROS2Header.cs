using Newtonsoft.Json;

namespace Brick.ROS.Messages.std_msgs
{
	/// <summary>
	/// ROS2 Header message type.
	/// </summary>
	public class ROS2Header : Header
	{
		public Brick.ROS.Messages.builtin_interfaces.Time stamp;

		/// <summary>
		/// Creates instance with time as stamp and frame_id default.
		/// </summary>
		/// <param name="time">Simulation time.</param>
		public ROS2Header( double time)
		{
			// Uses the ROS2 time type with sec and nanosec fields, unlike the ROS(1) header.
			stamp = new Brick.ROS.Messages.builtin_interfaces.Time(time);
			frame_id = "0";
		}
	}
}
