using Newtonsoft.Json;

namespace Brick.ROS.Messages
{

	/// <summary>
	/// Base Class for all messages in Brick.ROS.
	/// </summary>
	public abstract class Message
	{
		/// <summary>
		/// The name of the message type.
		/// </summary>
		[JsonIgnore]
		public abstract string Name { get; }
	}

	/// <summary>
	/// SimpleData exposes the single payload value boxed, and is left out of the JSON output.
	/// </summary>
	public interface ISimpleMessage
	{
		[JsonIgnore]
		object SimpleData { get; }
	}
}
