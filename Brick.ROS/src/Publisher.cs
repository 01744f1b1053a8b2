using Brick.ROS.Messages;
using Brick.ROS.Messages.std_msgs;
using Brick.Signal;
using Brick.Scene;
using Brick.Math;

using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Channels;
using Newtonsoft.Json.Linq;

namespace Brick.ROS
{
    /// <summary>
    /// A ROS Publisher
    /// </summary>
    [Model]
    public abstract partial class Publisher : Brick.Object
    {
        /// <summary>
        /// Base message types that have a Stamped variant with a header.
        /// </summary>
        public static List<string> StampedTypes = new List<string>{
            "geometry_msgs/AccelWithCovariance",
            "geometry_msgs/Inertia",
            "geometry_msgs/Point",
            "geometry_msgs/Polygon",
            "geometry_msgs/Pose",
            "geometry_msgs/PoseWithCovariance",
            "geometry_msgs/Quaternion",
            "geometry_msgs/Transform",
            "geometry_msgs/Twist",
            "geometry_msgs/TwistWithCovariance",
            "geometry_msgs/Vector3",
            "geometry_msgs/Wrench"
        };

        /// <summary>
        /// Types present only in ROS2.
        /// </summary>
        public static List<string> ROS2Types = new List<string> {
            "builtin_interfaces/msg/Time"
        };

        private double stride;
        private double lastPublishTime;


        protected abstract object GetMessage(double timeStamp);
        public abstract string GetMessageType();

        private bool ShouldPublish(double timeStamp) {
            // Strictly greater, so at Frequency 10 (stride 0.1) from lastPublishTime 0 the first
            // publish needs a timestamp above 0.1.
            return timeStamp > lastPublishTime + stride;
        }

        public override void OnInit() {
            // Zero or negative (the default is -1) means no throttling.
            if (Frequency <= 0) {
                stride = 0;
            } else {
                stride = 1.0 / Frequency;
            }
        }

        public void Publish(Client rosClient, double timeStamp) {
            // Throttle to the configured frequency
            if (!ShouldPublish(timeStamp)) return;

            object message = GetMessage(timeStamp);
            rosClient.Publish(Topic, message);

            // Advancing by one stride rather than jumping to timeStamp keeps the schedule on a
            // fixed grid; after a long gap it publishes on each later call until lastPublishTime
            // catches up. With stride 0 it stays put, so every call with a timestamp above it
            // publishes.
            lastPublishTime += stride;
        }

        #region Custom publishers

        /// <summary>
        /// Publishes a single message given multiple signals.
        /// The signals will be transmitted as a custom message type.
        /// </summary>
        [Model]
        public partial class CustomMessagePublisher : Publisher
        {
            protected override object GetMessage(double timeStamp) {
                // Get output as a dictionary
                Dictionary<string, object> message = new Dictionary<string, object>();
                
                // Entries follow the OrderedDictionary order, so fields keep their configured
                // order.
                foreach (var kv in Signals) { 
                    // Per-signal messages are never stamped; the bundle carries no header.
                    Message signalMessage = SignalHandler.GetMessage(kv.Value, RosVersion, false);
                    // If the return message contains a dict or simpledata use that
                    if (signalMessage is ISimpleMessage simpleMessage) {
                        // Dictionary.Add throws on a duplicate key, but Signals keys are already
                        // unique.
                        message.Add(kv.Key, simpleMessage.SimpleData);
                    } 
                    // else transmit the dictionary type representation
                    else {
                        message.Add(kv.Key, signalMessage);
                    }
                    
                }
               
                return message;
            }
            public override string GetMessageType() {
                return MessageType;
            }

            [Serialize("messageType", attributeType=typeof(string))]
            public partial string MessageType {
                get; set;
            }

            [Serialize("signals", attributeType=typeof(System.Collections.Generic.OrderedDictionary<string, SignalBase>))]
            public partial System.Collections.Generic.OrderedDictionary<string, SignalBase> Signals {
                get; set;
            }
        }

        /// <summary>
        /// A message publisher that selects the Message type
        /// based on the signal type. The signal type has to have 
        /// a message type set.
        ///
        /// GetMessage can not be reused as the signal type
        /// must be known when transmitting messages
        /// </summary>
        [Model]
        public partial class DefaultMessagePublisher : Publisher
        {
            protected void SetMessageType() {
                var msgType = SignalHandler.GetMessageType(Signal, RosVersion);

                // If the message type does not exist within ROS, raise an exception
                if (RosVersion is ROSVersion.ROS && ROS2Types.Contains(msgType)) {
                    throw new BrickException($"DefaultMessagePublisher {this} error: ROS message type ${msgType} generated from signal ${Signal} is not available in ROS");
                }

                // If we want Stamped we already check has been performed that it's valid.. we need to append Stamped
                if (Stamped && StampedTypes.Contains(msgType)) {
                    msgType += "Stamped";
                } 
                // Can't be stamped, so raise and exception
                else if (Stamped)  {
                    throw new BrickException($"DefaultMessagePublisher {this} error: ROS message type ${msgType} generated from signal ${Signal} cannot be Stamped");
                }

                // Set only after both checks pass, so on an exception the previous type is kept.
                MsgType = msgType;
            }

            public void SetSignal(SignalBase signal) {
                if (signal is null)
                {
                    throw new BrickException($"Not allowed to set signal to Null");
                }
                Signal = signal;
                // The message type is derived at once so an invalid signal or Stamped combination
                // fails here.
                SetMessageType();
            }

            public override void OnInit() {
                // Runs first so the stride is set even when no signal is assigned yet.
                base.OnInit();
                // If model attribute signal hasn't been set yet, then return
                if (Signal is null) return;
                SetMessageType();
            }

            private string MsgType = null;
            uint seq = 0;

            protected override object GetMessage(double timeStamp) {

                object message = SignalHandler.GetMessage(Signal, RosVersion, Stamped);
            
                // Only stamped results get a header; the header type follows RosVersion, and any
                // other version leaves it unset.
                if (message is StampedMessage stampedMessage) {
                    if (RosVersion is ROSVersion.ROS2) {
                        stampedMessage.header = new ROS2Header(timeStamp);
                    } else if (RosVersion is ROSVersion.ROS) {
                        stampedMessage.header = new ROSHeader(timeStamp, seq);
                    }
                    // The sequence number advances on every stamped message for either version,
                    // though only the ROS header takes it.
                    seq += 1;
                }

                return message;
            }

            public override string GetMessageType() {
                return MsgType;
            }

            [Serialize("signal", attributeType=typeof(SignalBase), value="null")]
            public partial SignalBase Signal {
                get; set;
            }

            [Serialize("stamped", attributeType=typeof(bool), value="false")]
            public partial bool Stamped {
                get; set;
            }
        }

        #endregion

       
        
        #region Attributes

        // The topic to publish the signal data to

        [Serialize("topic", attributeType=typeof(string))]
        public partial string Topic {
            get; set;
        }

        

        
        // Frequency to publish at (in Hz)
        [Serialize("frequency", attributeType=typeof(_Real), value="-1")]
        public partial double Frequency {
            get; set;
        }

        /// <summary>
        /// Defaults to ROS2.
        /// </summary>
        [Serialize("rosVersion", attributeType=typeof(ROSVersion), value="ROS2.Create()")]
        public partial ROSVersion RosVersion {
            get; set;
        }

        #endregion
    }
}
