/*
 * Translates between Brick signals and ROS messages in both directions. GetMessage and
 * GetMessageType pick a message object and its type name by testing the signal's value type in the
 * same order, so both must be kept in step when a type is added. SetSignalData goes the other way:
 * it deserialises a JSON token with Newtonsoft and writes the converted value into an Input
 * signal. Only double, bool, Vec3, Quat and Transform inputs can be set, while outgoing messages
 * also cover images; every other type throws.
 */
using Brick.Math;
using Brick.ROS.Messages;
using Brick.ROS.Messages.builtin_interfaces;
using Brick.ROS.Messages.std_msgs;
using Brick.ROS.Messages.geometry_msgs;
using Brick.ROS.Messages.sensor_msgs;
using System;
using Brick.Signal;
using System.Collections;
using Brick.Scene;
using Newtonsoft.Json.Linq;

namespace Brick.ROS
{
    /// <summary>
    /// Converts between ROS messages JToken and Signals
    /// </summary>
    public static class SignalHandler
    {
        /// <summary>
        /// The epoch is marked as UTC so it can be subtracted from the UTC current time in
        /// GetTimeMessage.
        /// </summary>
        static DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);

        /// <summary>
        /// Builds a secs/nsecs pair for the current UTC time: whole seconds since the epoch, then
        /// the fractional second scaled to nanoseconds. Example: 1500.25 ms gives 1.50025 s, so
        /// secs is 1 and nsecs is about 500250000, because both casts truncate toward zero.
        /// </summary>
        private static Hashtable GetTimeMessage() {
            var timeSpan = DateTime.Now.ToUniversalTime() - UNIX_EPOCH;
            double timestamp = timeSpan.TotalMilliseconds;
            uint secs = (uint)(timestamp / 1000);
            uint nsecs = (uint)(((timestamp / 1000) - secs)*1e9);
            return new Hashtable() {{ "secs", secs }, {"nsecs", nsecs }};
        }

        /// <summary>
        /// Get a ROS message from a signal with a value. 
        ///  
        /// </summary>
        public static Message GetMessage(SignalBase signal, ROSVersion version, bool stamped=false) {

            // A TimeOutput gets the Time message only if it is also a Signal<double>, since that
            // test sits inside this branch.
            if (signal is Signal<double>) {
                Signal<double> real = (Signal<double>)signal;
                double data = real.GetData();
                Message m;
                // Under ROS2 a TimeOutput is sent as builtin_interfaces Time. Every other double,
                // and a TimeOutput under any other version, becomes std_msgs Float64.
                if (signal is TimeOutput && version is ROSVersion.ROS2) {
                    m = new Brick.ROS.Messages.builtin_interfaces.Time(data);
                }
                else {
                    m = new Float64(data);
                }
                // The message is built before this check, but a stamped request for a scalar
                // always throws instead of returning it.
                if (stamped) {
                    throw new BrickException("ROS messages of type Real cannot be stamped");
                }
                return m;
            }
            else if (signal is Signal<bool>) {
                Signal<bool> boolScala = (Signal<bool>)signal;
                Bool m = new Bool(boolScala.GetData());
                if (stamped) {
                    throw new BrickException("ROS messages of type Bool cannot be stamped");
                }
                return m;
            }

            else if (signal is Signal<Vec3>) {
                Signal<Vec3> vec3 = (Signal<Vec3>)signal;
                // Vec3, Quat and Transform values are wrapped once and then, when stamped is set,
                // wrapped again in the matching Stamped message.
                var data = new Point(vec3.GetData());
                if (stamped) {
                    return new PointStamped(data);
                }
                return data;
            }
            else if (signal is Signal<Quat>) {
                Signal<Quat> quat = (Signal<Quat>)signal;
                var data = new Quaternion(quat.GetData());
                if (stamped) {
                    return new QuaternionStamped(data);
                }
                return data;
            }
            else if (signal is Signal<Brick.Signal.Image>) {
                Signal<Brick.Signal.Image> image = (Signal<Brick.Signal.Image>)signal;
                // Images are returned unstamped even when stamped is true.
                return new Brick.ROS.Messages.sensor_msgs.Image(image.GetData());
            }
            else if (signal is Signal<Transform>) {
                Signal<Transform> frame = (Signal<Transform>)signal;
                var data = new Pose(frame.GetData());
                if (stamped) {
                    return new PoseStamped(data);
                }
                return data;
            }
            else {
                throw new BrickException($"Could not create ROS message from unknown signal type {signal}");
            }

        }

        /// <summary>
        /// Map enum to corresponding string identifier used in ROS.
        /// See http://docs.ros.org/en/noetic/api/sensor_msgs/html/image__encodings_8h_source.html 
        /// for a list of possible string identifiers.
        /// </summary>
        public static string GetEncodingString(Brick.Signal.Image.EncodingType encoding) {
            // Only Mono16 and RGB24 are mapped; any other encoding value throws instead of passing
            // through an empty string.
            switch (encoding) {
                case Brick.Signal.Image.EncodingType.Mono16:
                    return "mono16";
                case Brick.Signal.Image.EncodingType.RGB24:
                    return "rgb8";
                default:
                    throw new BrickException($"Cannot create encoding string for unknown encoding type {encoding}");
            }
        }
        /// <summary>
        /// Parse a JSON ROS message and set the signal's data with the contents.
        /// Converts between ROS format (e.g. degrees) to Brick (e.g. radians) if applicable.
        /// </summary>
        public static void SetSignalData(SignalBase signal, JToken jMessage) {

            // Each branch deserialises the token into the matching message class and converts it
            // to the Brick value before SetData. The tests are on Input<T>, so a signal that is
            // not an input falls through to the exception.
            if (signal is Input<Vec3>) {
                Input<Vec3> vec3 = (Input<Vec3>)signal;
                Point point = jMessage.ToObject<Point>();
                vec3.SetData(point.ToBrickVec3());
                return;
            }
            else if (signal is Input<double>) {
                // Special case needed for this one since JToken is probably just a number
                Input<double> scalar = (Input<double>)signal;
                // A bare number such as 2.5 or 3 is read directly. Any other token, such as an
                // object, is deserialised as Float64 first.
                if (jMessage.Type == JTokenType.Float || jMessage.Type == JTokenType.Integer) {
                    scalar.SetData(jMessage.ToObject<double>());
                }
                else {
                    Float64 data = jMessage.ToObject<Float64>();
                    scalar.SetData(data.ToDouble());
                }
                return;
            }
            else if (signal is Input<bool>) {
                // Special case needed for this one since JToken is probably just a boolean
                Input<bool> boolScala = (Input<bool>)signal;
                // This takes the same two forms as the double case: a bare true or false, or a
                // token deserialised as a Bool message.
                if (jMessage.Type == JTokenType.Boolean) {
                    boolScala.SetData(jMessage.ToObject<bool>());
                }
                else {
                    Bool data = jMessage.ToObject<Bool>();
                    boolScala.SetData(data.ToBool());
                }
                return;
            }
            else if (signal is Input<Quat>) {
                Input<Quat> quat = (Input<Quat>)signal;
                Quaternion q = jMessage.ToObject<Quaternion>();
                quat.SetData(q.ToBrickQuat());
                return;
            }
            else if (signal is Input<Transform>) {
                Input<Transform> transform = (Input<Transform>)signal;
                Pose frame = jMessage.ToObject<Pose>();
                transform.SetData(frame.ToBrickTransform());
                return;
            }
            else {
                // Image inputs also arrive here, so incoming images cannot be set through this
                // method.
                throw new BrickException($"{signal} has an unknown signal type ({signal.GetType()}). Cannot set data.");
            }

        }
        /// <summary>
        /// Return what type of message should be used to wrap a signal
        /// </summary>
        public static string GetMessageType(SignalBase signal, ROSVersion version) {
            // The returned name matches the message GetMessage builds for the same signal and
            // version, because the branches test the same types in the same order.
            if (signal is Signal<Vec3>) {
                return "geometry_msgs/Point";
            }
            else if (signal is Signal<double>) {
                // The ROS2 Time name includes the msg segment, while the other names use the
                // shorter package/Type form.
                if (signal is TimeOutput && version is ROSVersion.ROS2) {
                    return "builtin_interfaces/msg/Time";
                }
                else {
                    return "std_msgs/Float64";
                }
            }
            else if (signal is Signal<bool>) {
                return "std_msgs/Bool";
            }
            else if (signal is Signal<Quat>) {
                return "geometry_msgs/Quaternion";
            }
            else if (signal is Signal<Brick.Signal.Image>) {
                return "sensor_msgs/Image";
            }
            else if (signal is Signal<Transform>) {
                return "geometry_msgs/Pose";
            }
            else {
                // Unlike the other two methods, this throws a plain Exception rather than
                // BrickException, so a handler that catches only BrickException will not see it.
                throw new Exception($"Could not infer type from unknown signal type {signal}");
            }
        }

    }
}
