using Math = System.Math;
using Newtonsoft.Json;

// packagename = builtin_interfaces
// https://index.ros.org/p/builtin_interfaces/#galactic
// http://docs.ros2.org/foxy/api/builtin_interfaces/msg/Time.html
namespace Brick.ROS.Messages.builtin_interfaces
{
	/// <summary>
	/// Message type for a timestamp in ROS2.
	/// </summary>
	public class Time : Message
	{
		public uint sec;
		public uint nanosec;

		/// <summary>
		/// Converts a time from the sim namespace to a message timestamp.
		/// </summary>
		/// <param name="t">Time</param>
		public Time( double t )
		{
			// 1.5 gives sec 1 and nanosec 500000000; a negative time does not fit the unsigned
			// fields.
			sec = (uint) System.Math.Floor( t);
			nanosec = (uint) ((t - System.Math.Floor(t))* 1e9);
		}
		
        public override string Name => "builtin_interfaces/msg/Time";
	}
}
