/*
 * Declares an object contract with a topic, a frequency and a ROSVersion choice.
 */
using Brick;

namespace Brick.ROS
{
	public interface IPublisher : IObject
	{
		string Topic {set; get;}
		double Frequency {set; get;}
		ROSVersion RosVersion {set; get;}
		
	}
	
	
}
