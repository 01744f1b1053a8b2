/*
 * Declares an object contract holding four topic names: stepping enable, quit, reload and
 * simulation ready.
 */
using Brick;

namespace Brick.ROS
{
	public interface ISimulationController : IObject
	{
		string EnableSteppingTopic {set; get;}
		string QuitApplicationTopic {set; get;}
		string ReloadApplicationTopic {set; get;}
		string SimulationReadyTopic {set; get;}
		
	}
	
	
}
