using Newtonsoft.Json;

namespace Brick.ROS.Messages
{
	/// <summary>
	/// Base class for all messages with a stamp header.
	/// </summary>
	public abstract class StampedMessage : Message
	{
		/// <summary>
		/// Left null unless a constructor of the derived type sets it.
		/// </summary>
		public Brick.ROS.Messages.std_msgs.Header header;
	}
}
