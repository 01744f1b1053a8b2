/*
 * Declares an object contract whose only member is a settable, readable Uri string.
 */
using System;
using Brick;

namespace Brick.ROS
{
	public interface IClient : IObject
	{
		string Uri {set; get;}
		
	}
	
	
}
