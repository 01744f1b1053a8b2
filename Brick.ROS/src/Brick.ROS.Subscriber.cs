/*
 * Declares an object contract with a topic and a ROSVersion choice, without a frequency.
 */
using Brick;

namespace Brick.ROS
{
	public interface ISubscriber : IObject
	{
		string Topic {set; get;}
		ROSVersion RosVersion {set; get;}
		
	}
	
	
}
