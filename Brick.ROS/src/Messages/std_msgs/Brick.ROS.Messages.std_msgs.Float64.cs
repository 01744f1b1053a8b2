using Newtonsoft.Json;

namespace Brick.ROS.Messages.std_msgs
{
	/// <summary>
	/// Float64 message type.
	/// </summary>
	public class Float64 : Message, ISimpleMessage
	{
		public double data { get; set; }
		/// <summary>
		/// Boxes the value each time it is read; left out of the JSON output.
		/// </summary>
		public object SimpleData => data;

		public Float64(double d)
		{
			data = d;
		}

		/// <summary>
		/// Converts this message to a double.
		/// </summary>
		public double ToDouble()
		{
			return data;
		}

		/// <summary>
		/// The name of the message type.
		/// </summary>
		public override string Name => "std_msgs/Float64";
	}
}
