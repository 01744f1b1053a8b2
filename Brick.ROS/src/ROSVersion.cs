/*
 * Declares RosVersion, whose only member is an empty nested class named ROSVersion.
 */
using Brick.ROS;


namespace Brick.ROS
{
    public class RosVersion
    {
        public class ROSVersion
        {

        }
    }
}
