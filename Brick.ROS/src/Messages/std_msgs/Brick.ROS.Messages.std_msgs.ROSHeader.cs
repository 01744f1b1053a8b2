using Newtonsoft.Json;

namespace Brick.ROS.Messages.std_msgs
{
	/// <summary>
	/// ROS(1) Header message type.
	/// </summary>
	public class ROSHeader : Header
	{
		public Time stamp;
		public uint seq;

		/// <summary>
		/// Creates instance with time as stamp and frame_id default.
		/// </summary>
		/// <param name="time">Simulation time.</param>
		/// <param name="seq">Current sequence number of message.</param>
		public ROSHeader(double time, uint seq)
		{
			// The caller supplies and advances the sequence number; this constructor never changes
			// it.
			this.seq = seq;
			this.stamp = new Time(time);
			frame_id = "0";
		}
	}
}
