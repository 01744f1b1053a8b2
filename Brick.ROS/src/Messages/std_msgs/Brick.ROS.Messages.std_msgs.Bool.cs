using Newtonsoft.Json;

namespace Brick.ROS.Messages.std_msgs
{
	/// <summary>
	/// Boolean message type.
	/// </summary>
	public class Bool : Message, ISimpleMessage
	{
		public bool data { get; set; }
		/// <summary>
		/// Boxes the flag each time it is read; left out of the JSON output.
		/// </summary>
		public object SimpleData => data;

		public Bool(bool d)
		{
			data = d;
		}

		/// <summary>
		/// Converts this message to a bool.
		/// </summary>
		public bool ToBool()
		{
			return data;
		}

		/// <summary>
		/// The name of the message type.
		/// </summary>
		public override string Name => "std_msgs/Bool";
	}
}
