/*
 * Checks how ROS clients, publishers and subscribers, declared in Scene.Node models, carry signals
 * through a local RosBridgeServer. StartBridge runs the server on a task and returns it together
 * with the port it reports. Tests that use the server cancel its token, in a finally block where
 * one is used, and then wait for the task to end. WaitFor polls a condition, since connection and
 * delivery happen on other threads. Other tests call Receive or Publish directly, without a
 * server, to check topic filtering, message types, image layout, refused signals and publish
 * frequency.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Brick.Physics.Mechanics;
using Brick.ROS;
using Brick.Signal;
using Xunit;

namespace Brick.Tests
{
    public class ROSTests
    {
        /// <summary>
        /// The given members are appended under Bridge, a Scene.Node that imports Scene, Signal,
        /// Physics and ROS, so each member line must carry Bridge's two-space indent.
        /// </summary>
        static Brick.Scene.Node Load(string members) => (Brick.Scene.Node)SignalTests.Load(
            ".format: 4\n.import:\n  - Scene\n  - Signal\n  - Physics\n  - ROS\nBridge:\n  .extends: Scene.Node\n" + members,
            "Bridge");

        /// <summary>Starts the ROS bridge stand-in on a free loopback port.</summary>
        static (Task server, int port) StartBridge(CancellationToken token)
        {
            // RunContinuationsAsynchronously keeps SetResult, called from the server, from running
            // continuations inline on the server's thread.
            var bound = new TaskCompletionSource<int>(TaskCreationOptions.RunContinuationsAsynchronously);
            // Port 0 leaves the choice of port to the system; the server passes the port it bound
            // to bound.SetResult, and that value is what gets returned.
            var server = Task.Run(() => RosBridge.RosBridgeServer.RunAsync(0, token, bound.SetResult));
            Assert.True(bound.Task.Wait(TimeSpan.FromSeconds(10)), "the bridge did not start");
            return (server, bound.Task.Result);
        }

        static void WaitFor(Func<bool> condition, string what)
        {
            // The condition is polled up to 200 times, 50 ms apart, which is about 10 s. The
            // assertion then checks it once more.
            for (var i = 0; i < 200 && !condition(); i++) Thread.Sleep(50);
            Assert.True(condition(), what);
        }

        [Fact]
        public void PublisherSendsASignalThroughTheBridgeIntoASubscribersInput()
        {
            // The token stops the server in the finally block even when an assertion fails; the
            // server's task is awaited after that block.
            using var stop = new CancellationTokenSource();
            var (server, port) = StartBridge(stop.Token);
            try
            {
                // The subscriber takes the published time into a motor's speed. Under ROS 1 a time
                // goes out as a Float64 (under ROS 2 as a Time).
                var bridge = Load(
                    "  client:\n    .type: ROS.Client\n    uri: ws://127.0.0.1:" + port + "\n" +
                    "  time:\n    .type: Signal.TimeOutput\n    .value: Signal.TimeOutput\n" +
                    "  publisher:\n    .type: ROS.Publisher.DefaultMessagePublisher\n    topic: /clock\n    signal: time\n" +
                    "    rosVersion:\n      .value: ROS.ROSVersion.ROS\n" +
                    "  drive:\n    .type: Physics.Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D\n    speed: 0\n" +
                    "  speed:\n    .type: Signal.MotorVelocityInput\n    motor: drive\n" +
                    "  subscriber:\n    .type: ROS.Subscriber.DefaultMessageSubscriber\n    topic: /clock\n    signal: speed\n");
                var client = (Client)bridge["client"];
                var publisher = (Publisher)bridge["publisher"];
                var subscriber = (Subscriber)bridge["subscriber"];
                var motor = (AttachmentPairInteraction.MotorInteraction1D)bridge["drive"];
                // With rosVersion set to ROS, a time signal maps to std_msgs/Float64 on both the
                // publishing and the subscribing side.
                Assert.Equal("std_msgs/Float64", publisher.GetMessageType());
                Assert.Equal("std_msgs/Float64", subscriber.GetMessageType());

                // One client for both, wired as BrickAssemblyBase.ConnectToROS does.
                client.Connect();
                // Advertise and Subscribe are issued straight after Connect, before IsAlive is
                // awaited.
                client.Advertise(publisher.Topic, publisher.GetMessageType());
                client.Subscribe(subscriber.Topic, subscriber.GetMessageType());
                // Receive gets every message the client receives.
                client.MessageReceived += subscriber.Receive;
                WaitFor(client.IsAlive, "the client did not connect");

                ((TimeOutput)bridge["time"]).Time = 1.5;
                // Publishing repeats, up to 100 times 50 ms apart, until the motor speed reads
                // 1.5; the assertion after the loop then decides the test.
                for (var i = 0; i < 100 && motor.Speed != 1.5; i++)
                {
                    publisher.Publish(client, 1.5);
                    Thread.Sleep(50);
                }
                Assert.Equal(1.5, motor.Speed);

                client.Close();
                // After Close, IsAlive must turn false within the polling window.
                WaitFor(() => !client.IsAlive(), "the client did not close");
            }
            finally
            {
                stop.Cancel();
            }
            Assert.True(server.Wait(TimeSpan.FromSeconds(10)), "the bridge did not stop");
        }

        /// <summary>A client on the bridge at the port, with an event that is set when it reports its connection closed.</summary>
        static (Client client, ManualResetEventSlim closed) ClientOn(int port)
        {
            // A Bridge model that holds only a client pointing at the port.
            var client = (Client)Load("  client:\n    .type: ROS.Client\n    uri: ws://127.0.0.1:" + port + "\n")["client"];
            var closed = new ManualResetEventSlim();
            // The event is set as soon as the client raises ConnectionClosed.
            client.ConnectionClosed += (_, _) => closed.Set();
            return (client, closed);
        }

        [Fact]
        public void ClientConnectsAgainAfterItClosed()
        {
            using var stop = new CancellationTokenSource();
            var (server, port) = StartBridge(stop.Token);
            try
            {
                var (client, closed) = ClientOn(port);
                client.Connect();
                WaitFor(client.IsAlive, "the client did not connect");
                // The first connection is closed and confirmed before the same client connects
                // again.
                client.Close();
                Assert.True(closed.Wait(TimeSpan.FromSeconds(10)), "the client did not close");

                // What is queued right after the second Connect goes out on the new connection.
                client.Connect();
                client.Subscribe("/echo", "std_msgs/Float64");
                double? received = null;
                // The value is read from the "msg" object's "data" field of the received message.
                client.MessageReceived += (_, e) => received = (double)e.Data["msg"]["data"];
                WaitFor(client.IsAlive, "the client did not connect again");
                for (var i = 0; i < 100 && received == null; i++)
                {
                    // A Float64 of 2 is published on the topic this client subscribed to, so it
                    // comes back to the same client; publishing repeats until that happens.
                    client.Publish("/echo", new Brick.ROS.Messages.std_msgs.Float64(2));
                    Thread.Sleep(50);
                }
                Assert.Equal(2.0, received);
                client.Close();
            }
            finally
            {
                stop.Cancel();
            }
            Assert.True(server.Wait(TimeSpan.FromSeconds(10)), "the bridge did not stop");
        }

        [Fact]
        public void ClientReportsItsConnectionClosedWhenTheBridgeStops()
        {
            using var stop = new CancellationTokenSource();
            var (server, port) = StartBridge(stop.Token);
            var (client, closed) = ClientOn(port);
            client.Connect();
            WaitFor(client.IsAlive, "the client did not connect");

            // Cancelling stops the bridge while the client is still connected, and the client must
            // raise ConnectionClosed within 10 s.
            stop.Cancel();
            Assert.True(closed.Wait(TimeSpan.FromSeconds(10)), "the client did not report the connection closed");
            // The simulation steps go on publishing; those messages are dropped.
            client.Publish("/clock", new Brick.ROS.Messages.std_msgs.Float64(1));
            Assert.True(server.Wait(TimeSpan.FromSeconds(10)), "the bridge did not stop");
        }

        [Fact]
        public void SubscriberTakesAPoseOnItsTopicIntoATransformInput()
        {
            // The subscriber's signal is an InverseDynamicsTransformInput, which maps to
            // geometry_msgs/Pose.
            var bridge = Load(
                "  target:\n    .type: Signal.InverseDynamicsTransformInput\n    .value: Signal.InverseDynamicsTransformInput\n" +
                "  subscriber:\n    .type: ROS.Subscriber.DefaultMessageSubscriber\n    topic: /target\n    signal: target\n");
            var subscriber = (Subscriber)bridge["subscriber"];
            var target = (InverseDynamicsTransformInput)bridge["target"];
            Assert.Equal("geometry_msgs/Pose", subscriber.GetMessageType());

            // A message as the bridge forwards it. Every subscriber is handed every message and
            // keeps only those on its own topic.
            Client.MessageEventArgs Message(string topic) => new Client.MessageEventArgs(System.Text.Encoding.ASCII.GetBytes(
                "{\"op\":\"publish\",\"topic\":\"" + topic + "\",\"msg\":" +
                "{\"position\":{\"x\":1,\"y\":2,\"z\":3},\"orientation\":{\"x\":0,\"y\":0,\"z\":1,\"w\":0}}}"));
            // A message on another topic leaves the input untouched.
            subscriber.Receive(null, Message("/other"));
            Assert.False(target.UpdatedPosition);
            subscriber.Receive(null, Message("/target"));
            Assert.True(target.UpdatedPosition);
            var pose = target.GetData();
            Assert.Equal((1.0, 2.0, 3.0), (pose.Position.X, pose.Position.Y, pose.Position.Z));
            // The orientation (0, 0, 1, 0) arrives in Rotation component by component.
            Assert.Equal((0.0, 0.0, 1.0, 0.0), (pose.Rotation.X, pose.Rotation.Y, pose.Rotation.Z, pose.Rotation.W));
        }

        [Fact]
        public void ImageMessageStepIsOneRowOfPixelsInBytes()
        {
            // 4 × 2 pixels in RGB24, at 3 bytes each, is 24 bytes of data.
            var image = new Brick.Signal.Image { Width = 4, Height = 2, Encoding = Brick.Signal.Image.EncodingType.RGB24, Data = new byte[24] };
            // step is the width times the bytes per pixel: 4 × 3 = 12.
            Assert.Equal(12u, new Brick.ROS.Messages.sensor_msgs.Image(image).step);
            image.Encoding = Brick.Signal.Image.EncodingType.Mono16;
            // Mono16 uses 2 bytes per pixel, so the step is 4 × 2 = 8.
            Assert.Equal(8u, new Brick.ROS.Messages.sensor_msgs.Image(image).step);
        }

        [Fact]
        public void PublishersAndSubscribersRefuseSignalsTheyCannotCarry()
        {
            // No message type carries an integer signal.
            var e = Assert.ThrowsAny<Exception>(() => Load(
                "  gear:\n    .type: Signal.GearBoxOutput\n    .value: Signal.GearBoxOutput\n" +
                "  publisher:\n    .type: ROS.Publisher.DefaultMessagePublisher\n    topic: /gear\n    signal: gear\n"));
            // Loading the model itself fails, so publisher and signal types are checked while the
            // model loads.
            Assert.Contains("unknown signal type", e.Message);

            // A Float64 has no stamped variant.
            e = Assert.ThrowsAny<Exception>(() => Load(
                "  time:\n    .type: Signal.TimeOutput\n    .value: Signal.TimeOutput\n" +
                "  publisher:\n    .type: ROS.Publisher.DefaultMessagePublisher\n    topic: /clock\n    signal: time\n    stamped: true\n" +
                "    rosVersion:\n      .value: ROS.ROSVersion.ROS\n"));
            Assert.Contains("cannot be Stamped", e.Message);

            // A subscriber writes its signal: an output is refused.
            e = Assert.ThrowsAny<Exception>(() => Load(
                "  time:\n    .type: Signal.TimeOutput\n    .value: Signal.TimeOutput\n" +
                "  subscriber:\n    .type: ROS.Subscriber.DefaultMessageSubscriber\n    topic: /clock\n    signal: time\n"));
            Assert.Contains("Only input signals", e.Message);
        }

        [Fact]
        public void PublisherKeepsToItsFrequency()
        {
            var bridge = Load(
                "  client:\n    .type: ROS.Client\n    .value: ROS.Client\n" +
                "  time:\n    .type: Signal.TimeOutput\n    .value: Signal.TimeOutput\n" +
                "  publisher:\n    .type: ROS.Publisher.DefaultMessagePublisher\n    topic: /clock\n    frequency: 10\n    signal: time\n");
            // This client has no uri and is never connected, so Publish only adds to its queue.
            var client = (Client)bridge["client"];
            var publisher = (Publisher)bridge["publisher"];

            // A stride of 0.1 s from time 0: 0.05 is too early, 0.11 publishes, 0.15 is before the
            // next slot at 0.2, 0.21 publishes. Unconnected, the client only queues.
            foreach (var t in new[] { 0.05, 0.11, 0.15, 0.21 }) publisher.Publish(client, t);
            // Only the publishes at 0.11 and 0.21 are queued, which makes 2.
            Assert.Equal(2ul, client.NumQueued);
        }
    }
}
