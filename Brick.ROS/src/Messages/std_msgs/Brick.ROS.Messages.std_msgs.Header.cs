using Newtonsoft.Json;

namespace Brick.ROS.Messages.std_msgs
{
	/// <summary>
	/// Message type for a header.
	/// </summary>
	public class Header : Message
	{
		public string frame_id;

		public Header()
		{
			// Each message gets a frame id of "0" as its default.
			frame_id = "0";
		}
		
		/// <summary>
		/// The name of the message type.
		/// </summary>
		public override string Name => "std_msgs/Header";
	}
}
