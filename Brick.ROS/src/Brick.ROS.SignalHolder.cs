using Brick;

namespace Brick.ROS
{
	/// <summary>
	/// Marker interface with no members of its own; it only adds IObject to what implementers must
	/// provide.
	/// </summary>
	public interface ISignalHolder : IObject
	{
		
	}
	
	
}
