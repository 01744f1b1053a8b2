using Math = System.Math;
using Newtonsoft.Json;

namespace Brick.ROS.Messages.std_msgs
{
	/// <summary>
	/// ROS(1) Timestamp message type.
	/// </summary>
	public class Time
	{
		public uint secs;
		public uint nsecs;

		/// <summary>
		/// Converts a time in seconds to a ROS timestamp.
		/// </summary>
		public Time( double t )
		{
			// Whole seconds and the fractional part scaled to nanoseconds; 2.25 gives secs 2 and
			// nsecs 250000000. Casting to uint only fits times of zero or above.
			secs = (uint) System.Math.Floor( t);
			nsecs = (uint) ((t - System.Math.Floor(t))* 1e9);
		}
	}
}
