/*
 * Keeps the manipulator's list of joints, filled during OnInit from its child values of type
 * Joint. Each joint's connector is added to the manipulator. The sensors of all joints are then
 * merged into Sensors through Sensor.AppendUniqueSensors.
 */
using System.Collections.Generic;
using System.Linq;

using Brick;
using Brick.Math;
using Brick.Signal;
using Brick.Scene;
using Brick.Physics;
using Brick.Physics.Mechanics;

namespace Brick.Robotics
{
    public partial class Manipulator
    {
        protected List<Joint> _joints = new List<Joint>();
        public List<Joint> Joints { get => _joints; }

        /// <summary>
        /// A linear scan that compares Connector with ==; it returns the first match, or null when
        /// no joint uses apConnector.
        /// </summary>
        public Joint FindJoint(AttachmentPairConnector apConnector) 
        {
            foreach (var joint in Joints)
                if (joint.Connector == apConnector) return joint;
            return null; 
        }

        public List<Sensor> CollectJointSensors() {
            var sensors = new List<Sensor>();
            foreach(var joint in Joints)
            {
                var jsensors = joint._Values.OfType<Sensor>().ToList();
                Sensor.AppendUniqueSensors(jsensors, sensors);
            }
            return sensors;
        }
        public override void OnInit()
        {
            base.OnInit();
            // Joints is only filled here, so it stays empty until OnInit has run.
            foreach (var j in this._Values.OfType<Joint>())
            {
                Add(j.Connector);
                Joints.Add(j);
            }

            var jointSensors = this.CollectJointSensors();
            Sensor.AppendUniqueSensors(jointSensors, Sensors);
            
        }
    }
}
