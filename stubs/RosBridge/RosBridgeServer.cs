// Stand-in for the ROS bridge websocket server that Brick.ROS's Client talks to: there is no ROS
// here, so this small server only relays between its own connections. It takes the JSON operations
// the Client sends (advertise, unadvertise, subscribe, unsubscribe, publish) and forwards each
// publish to the connections that subscribed to its topic. It answers no services and sends no
// status messages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace RosBridge
{
    public static class RosBridgeServer
    {
        /// <summary>
        /// Serves WebSocket connections on 127.0.0.1:port until the token is cancelled. Port 0 takes a
        /// free port; onListening is told the port that was bound once connections are accepted.
        /// </summary>
        public static async Task RunAsync(int port, CancellationToken cancellationToken, Action<int> onListening = null)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            var broker = new Broker();
            var sessions = new List<Task>();
            try
            {
                onListening?.Invoke(((IPEndPoint)listener.LocalEndpoint).Port);
                while (true)
                {
                    TcpClient tcp;
                    try
                    {
                        tcp = await listener.AcceptTcpClientAsync(cancellationToken);
                    }
                    catch (OperationCanceledException)
                    {
                        break;
                    }
                    lock (sessions)
                    {
                        sessions.RemoveAll(t => t.IsCompleted);
                        sessions.Add(ServeAsync(tcp, broker, cancellationToken));
                    }
                }
            }
            finally
            {
                listener.Stop();
            }
            Task[] open;
            lock (sessions) open = sessions.ToArray();
            await Task.WhenAll(open);
        }

        static async Task ServeAsync(TcpClient tcp, Broker broker, CancellationToken cancellationToken)
        {
            using (tcp)
            {
                var stream = tcp.GetStream();
                WebSocket socket;
                try
                {
                    socket = await HandshakeAsync(stream, cancellationToken);
                }
                catch (Exception e) when (e is IOException || e is OperationCanceledException)
                {
                    return;
                }
                if (socket == null) return;

                var connection = new Connection(socket);
                // On shutdown the peer is sent a close frame, so that its receive loop ends with a
                // close and not with a broken connection; a peer that does not answer within two
                // seconds is cut off.
                using var shutdown = cancellationToken.Register(() => _ = connection.ShutdownAsync());
                try
                {
                    await ReceiveLoopAsync(connection, broker);
                }
                catch (Exception e) when (e is WebSocketException || e is IOException || e is OperationCanceledException)
                {
                }
                finally
                {
                    broker.Drop(connection);
                    socket.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads the HTTP upgrade request and answers it; returns null (after a 400 answer) when the
        /// request is no WebSocket upgrade.
        /// </summary>
        static async Task<WebSocket> HandshakeAsync(NetworkStream stream, CancellationToken cancellationToken)
        {
            // The request is read byte by byte up to the blank line, so no frame data that follows
            // it is taken from the stream.
            var head = new StringBuilder();
            var one = new byte[1];
            while (!head.ToString().EndsWith("\r\n\r\n", StringComparison.Ordinal))
            {
                if (await stream.ReadAsync(one, cancellationToken) == 0) return null;
                head.Append((char)one[0]);
                if (head.Length > 16384) return null;
            }

            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var line in head.ToString().Split("\r\n", StringSplitOptions.RemoveEmptyEntries)[1..])
            {
                var colon = line.IndexOf(':');
                if (colon > 0) headers[line[..colon].Trim()] = line[(colon + 1)..].Trim();
            }

            if (!headers.TryGetValue("Upgrade", out var upgrade) || !upgrade.Equals("websocket", StringComparison.OrdinalIgnoreCase)
                || !headers.TryGetValue("Sec-WebSocket-Key", out var key))
            {
                var refusal = Encoding.ASCII.GetBytes("HTTP/1.1 400 Bad Request\r\nConnection: close\r\nContent-Length: 0\r\n\r\n");
                await stream.WriteAsync(refusal, cancellationToken);
                return null;
            }

            var accept = Convert.ToBase64String(SHA1.HashData(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
            var answer = Encoding.ASCII.GetBytes(
                "HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\n" +
                $"Sec-WebSocket-Accept: {accept}\r\n\r\n");
            await stream.WriteAsync(answer, cancellationToken);
            return WebSocket.CreateFromStream(stream, new WebSocketCreationOptions { IsServer = true, KeepAliveInterval = TimeSpan.Zero });
        }

        static async Task ReceiveLoopAsync(Connection connection, Broker broker)
        {
            var socket = connection.Socket;
            var buffer = new byte[4096];
            while (socket.State == WebSocketState.Open)
            {
                // Frames are gathered up to the end of the message; the Client sends binary frames
                // holding ASCII JSON, other clients text frames: both are read alike.
                using var message = new MemoryStream();
                WebSocketReceiveResult result;
                do
                {
                    result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        // The close handshake is answered, then the connection's topics are dropped.
                        broker.Drop(connection);
                        await connection.CloseAsync(WebSocketCloseStatus.NormalClosure, CancellationToken.None);
                        return;
                    }
                    message.Write(buffer, 0, result.Count);
                }
                while (!result.EndOfMessage);

                await broker.HandleAsync(connection, message.ToArray(), CancellationToken.None);
            }
        }

        /// <summary>
        /// One client connection. Sends are serialized, since several publishers may forward to the
        /// same subscriber at once and a WebSocket takes one send at a time.
        /// </summary>
        sealed class Connection
        {
            readonly SemaphoreSlim sendLock = new SemaphoreSlim(1, 1);
            public readonly WebSocket Socket;

            public Connection(WebSocket socket)
            {
                Socket = socket;
            }

            public async Task SendAsync(byte[] data, CancellationToken cancellationToken)
            {
                await sendLock.WaitAsync(cancellationToken);
                try
                {
                    if (Socket.State == WebSocketState.Open)
                        await Socket.SendAsync(new ArraySegment<byte>(data), WebSocketMessageType.Text, true, cancellationToken);
                }
                finally
                {
                    sendLock.Release();
                }
            }

            public async Task ShutdownAsync()
            {
                try
                {
                    using var timeout = new CancellationTokenSource(1000);
                    await CloseAsync(WebSocketCloseStatus.EndpointUnavailable, timeout.Token);
                    await Task.Delay(2000);
                }
                catch (Exception e) when (e is WebSocketException || e is IOException || e is OperationCanceledException || e is ObjectDisposedException)
                {
                }
                if (Socket.State != WebSocketState.Closed) Socket.Abort();
            }

            public async Task CloseAsync(WebSocketCloseStatus status, CancellationToken cancellationToken)
            {
                await sendLock.WaitAsync(cancellationToken);
                try
                {
                    if (Socket.State == WebSocketState.Open || Socket.State == WebSocketState.CloseReceived)
                        await Socket.CloseOutputAsync(status, string.Empty, cancellationToken);
                }
                finally
                {
                    sendLock.Release();
                }
            }
        }

        /// <summary>
        /// The topic table: for each topic its advertised type, its advertisers and its subscribers.
        /// </summary>
        sealed class Broker
        {
            sealed class Topic
            {
                public string Type;
                public readonly HashSet<Connection> Advertisers = new HashSet<Connection>();
                public readonly HashSet<Connection> Subscribers = new HashSet<Connection>();
            }

            readonly Dictionary<string, Topic> topics = new Dictionary<string, Topic>();

            public async Task HandleAsync(Connection from, byte[] message, CancellationToken cancellationToken)
            {
                JsonDocument json;
                try
                {
                    json = JsonDocument.Parse(message);
                }
                catch (JsonException e)
                {
                    Console.Error.WriteLine($"ROS bridge stand-in: ignored a message that is no JSON: {e.Message}");
                    return;
                }
                using (json)
                {
                    var root = json.RootElement;
                    if (root.ValueKind != JsonValueKind.Object
                        || !root.TryGetProperty("op", out var opElement) || opElement.ValueKind != JsonValueKind.String
                        || !root.TryGetProperty("topic", out var topicElement) || topicElement.ValueKind != JsonValueKind.String)
                    {
                        Console.Error.WriteLine("ROS bridge stand-in: ignored a message without a string op and topic");
                        return;
                    }
                    var op = opElement.GetString();
                    var name = topicElement.GetString();
                    string type = root.TryGetProperty("type", out var typeElement) && typeElement.ValueKind == JsonValueKind.String ? typeElement.GetString() : null;

                    List<Connection> receivers = null;
                    byte[] forward = null;
                    lock (topics)
                    {
                        switch (op)
                        {
                            case "advertise":
                                var advertised = Get(name);
                                advertised.Type = type ?? advertised.Type;
                                advertised.Advertisers.Add(from);
                                break;
                            case "unadvertise":
                                if (topics.TryGetValue(name, out var unadvertised)) unadvertised.Advertisers.Remove(from);
                                break;
                            case "subscribe":
                                var subscribed = Get(name);
                                if (subscribed.Type == null) subscribed.Type = type;
                                subscribed.Subscribers.Add(from);
                                break;
                            case "unsubscribe":
                                if (topics.TryGetValue(name, out var unsubscribed)) unsubscribed.Subscribers.Remove(from);
                                break;
                            case "publish":
                                if (!root.TryGetProperty("msg", out var msg))
                                {
                                    Console.Error.WriteLine($"ROS bridge stand-in: ignored a publish on {name} without msg");
                                    return;
                                }
                                if (topics.TryGetValue(name, out var published) && published.Subscribers.Count > 0)
                                {
                                    receivers = new List<Connection>(published.Subscribers);
                                    // The message is passed on as it was received, inside a new envelope.
                                    forward = Encoding.UTF8.GetBytes($"{{\"op\":\"publish\",\"topic\":{JsonSerializer.Serialize(name)},\"msg\":{msg.GetRawText()}}}");
                                }
                                break;
                            default:
                                Console.Error.WriteLine($"ROS bridge stand-in: ignored unknown op {op}");
                                break;
                        }
                    }

                    if (receivers == null) return;
                    foreach (var receiver in receivers)
                    {
                        try
                        {
                            await receiver.SendAsync(forward, cancellationToken);
                        }
                        catch (Exception e) when (e is WebSocketException || e is IOException || e is ObjectDisposedException)
                        {
                            // A subscriber that went away meanwhile is dropped when its own loop ends.
                        }
                    }
                }
            }

            /// <summary>
            /// Removes the connection from every topic, when it closes or fails.
            /// </summary>
            public void Drop(Connection connection)
            {
                lock (topics)
                {
                    foreach (var topic in topics.Values)
                    {
                        topic.Advertisers.Remove(connection);
                        topic.Subscribers.Remove(connection);
                    }
                }
            }

            Topic Get(string name)
            {
                if (!topics.TryGetValue(name, out var topic))
                {
                    topic = new Topic();
                    topics.Add(name, topic);
                }
                return topic;
            }
        }
    }
}
