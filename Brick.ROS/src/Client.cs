
/*
 * Talks to a ROSBridge server over a WebSocket. Advertise, subscribe, publish and the other
 * operations are built as hashtables and serialized to JSON. The resulting bytes are queued on an
 * unbounded channel, from which one sender task writes to the socket, while a listener task
 * gathers whole incoming messages and raises MessageReceived with the parsed JSON. OnInit must run
 * before any Send, since it creates the channel; Connect replaces a closed socket and channel, and
 * ConnectAsync opens the socket and starts both tasks. The connection ends when the channel writer
 * is completed, whether by Close, by the listener on a close frame or error, or by the sender on a
 * socket that is not open; the sender then closes the socket and raises ConnectionClosed. The rest
 * registers the class as a model type with one uri attribute, given either as a value or as a
 * function evaluated on each read.
 */
using Brick.Math;

using Brick.Signal;

using Brick.Scene;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Net.WebSockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;

namespace Brick.ROS
{
	public partial class Client : Object, IClient, IObject
	{
		/// <summary>
		/// Connect replaces this with a new socket once it is Closed or Aborted, since a
		/// ClientWebSocket cannot be connected twice.
		/// </summary>
		ClientWebSocket clientWebSocket = new ClientWebSocket();
		/// <summary>
		/// Cancelling this makes a pending connect fail, which raises ConnectionFailed and
		/// rethrows.
		/// </summary>
		public CancellationTokenSource ConnectCancellation = new CancellationTokenSource();
		/// <summary>
		/// Each ReceiveAsync gets this token, so cancelling it makes the listener log, complete the
		/// queue and thereby end the connection.
		/// </summary>
		public CancellationTokenSource ReceiveCancellation = new CancellationTokenSource();
		/// <summary>
		/// Set after a successful connect and reset by the sender task when it shuts down.
		/// </summary>
		ManualResetEvent IsConnected = new ManualResetEvent(false);
		AutoResetEvent IsReadyToSend = new AutoResetEvent(true);
		/// <summary>
		/// Topics are recorded here by Advertise and Subscribe so that Close can undo each one; a
		/// topic added twice is kept twice and undone twice.
		/// </summary>
		List<string> advertisedTopics = new List<string>();
		List<string> subscribedTopics = new List<string>();
		/// <summary>
		/// This is the size of one receive call; longer messages are gathered across several calls.
		/// </summary>
		const int ReceiveChunkSize = 1024;
		/// <summary>
		/// Only the sender task reads, while Send may write from any thread, which matches the
		/// channel's SingleReader and SingleWriter options.
		/// </summary>
		ChannelReader<ArraySegment<byte>> reader;
		ChannelWriter<ArraySegment<byte>> writer;
		Task listener, sender;

		/// <summary>
		/// These counts are only logged when the sender stops, e.g. 10 queued, 7 started and 6 sent
		/// shows how far the queue got.
		/// </summary>
		public ulong NumStartedToSend = 0;
		public ulong NumQueued = 0;
		public ulong NumSent = 0;

		public override void OnInit()
		{
			// The channel is unbounded, so TryWrite fails only after the writer is completed,
			// never for being full.
			var channel = Channel.CreateUnbounded<ArraySegment<byte>>(new UnboundedChannelOptions()
			{
				AllowSynchronousContinuations = false,
				SingleReader = true,
				SingleWriter = false
			});
			reader = channel.Reader;
			writer = channel.Writer;
		}

		public void Connect()
		{
			Log.Information("Connecting to ROSBridge websocket server on " + Uri);
			// A socket can be connected only once, so a used one is replaced together with the
			// channel, whose writer may already be completed. This is done before returning, so
			// that messages queued right after Connect go to the new channel.
			if (clientWebSocket.State == WebSocketState.Closed || clientWebSocket.State == WebSocketState.Aborted)
			{
				clientWebSocket.Dispose();
				clientWebSocket = new ClientWebSocket();
				OnInit();
			}
			// Connect returns before the socket is open; failures reach callers only through
			// ConnectionFailed and the log, since the task is not awaited.
			Task.Run(() => ConnectAsync());
		}

		public async Task ConnectAsync()
		{
			// Lists left from an earlier connection name topics the new server never saw, so they
			// are emptied rather than undone.
			if (advertisedTopics.Count > 0)
			{
				Log.Warning($"Tried connecting to a new ROS client before all publishers have been unadvertised. Clearing {advertisedTopics.Count} publishers.");
				advertisedTopics.Clear();
			}
			if (subscribedTopics.Count > 0)
			{
				Log.Warning($"Tried connecting to a new ROS client before all subscribers have been unsubscribed. Clearing {subscribedTopics.Count} subscribers.");
				subscribedTopics.Clear();
			}

			try
			{
				await clientWebSocket.ConnectAsync(new Uri(Uri), ConnectCancellation.Token);
				if (ConnectCancellation.IsCancellationRequested)
				{
					var message = $"ROS connection to {Uri} was aborted!";
					Log.Error(message);
					var connectionFailedEx = new System.Exception(message);
					var eventArgs = new Client.ConnectionFailedArgs(connectionFailedEx);
					ConnectionFailed?.Invoke(null, eventArgs);
					throw connectionFailedEx;
				}
			}
			catch (System.Exception e)
			{
				// Any failure, cancellation included, raises ConnectionFailed with a
				// BrickException holding the message, then rethrows the original exception.
				Log.Warning($"ROS connection to {Uri} failed!\n{e}");
				var failure = new BrickException("ROS Connection failed!\n" + e.Message);
				var eventArgs = new Client.ConnectionFailedArgs(failure);
				ConnectionFailed?.Invoke(null, eventArgs);
				throw;
			}
			// Messages queued before this point wait in the channel until the sender task starts.
			IsConnected.Set();
			ConnectionEstablished?.Invoke(null, System.EventArgs.Empty);

			listener = Task.Run(StartListen);
			sender = Task.Run(StartSend);
			Log.Information("ROS connection successful!");
		}

		public void Close()
		{
			if (IsAlive())
			{
				// Each topic is removed only after its message is queued; those messages still go
				// out, because a completed channel lets the reader drain what it already holds.
				while (advertisedTopics.Count > 0)
				{
					var topic = advertisedTopics[0];
					Unadvertise(topic);
					advertisedTopics.Remove(topic);
				}

				while (subscribedTopics.Count > 0)
				{
					var topic = subscribedTopics[0];
					Unsubscribe(topic);
					subscribedTopics.Remove(topic);
				}

				var timeOut = new CancellationTokenSource(1000);
				var closeToken = timeOut.Token;
				// Completing the writer is what ends the connection: the sender drains the queue,
				// closes the socket and raises ConnectionClosed, so Close returns before the
				// socket is closed.
				writer.Complete();
			}
			Log.Information("Closed successfully");
		}

		/// <summary>
		/// Only Open counts; a socket still connecting or one that has received a close frame is
		/// not alive.
		/// </summary>
		public bool IsAlive()
		{
			return clientWebSocket.State == WebSocketState.Open;
		}

		public void Advertise(string topic, string type)
		{
			var advertise = new Hashtable();
			advertise.Add("op", "advertise");
			advertise.Add("topic", topic);
			advertise.Add("type", type);
			Send(advertise);
			// The topic is recorded even if the message was dropped on a closed queue.
			advertisedTopics.Add(topic);
			Log.Information("ROS topic advertised: " + topic);
		}

		public void Unadvertise(string topic)
		{
			var unadv = new Hashtable();
			unadv.Add("op", "unadvertise");
			unadv.Add("topic", topic);
			Send(unadv);
			Log.Information("ROS topic unadvertised: " + topic);
		}

		/// <summary>
		/// Publish a message to a topic
		/// </summary>
		public void Publish(string topic, object msg)
		{
			var publish = new Hashtable();
			publish.Add("op", "publish");
			publish.Add("topic", topic);
			publish.Add("msg", msg);
			Send(publish);
		}

		public void Subscribe(string topic, string type)
		{
			var subscribe = new Hashtable();
			subscribe.Add("op", "subscribe");
			subscribe.Add("topic", topic);
			subscribe.Add("type", type);
			Send(subscribe);
			subscribedTopics.Add(topic);
			Log.Information("ROS topic subscribed: " + topic);
		}

		public void Unsubscribe(string topic)
		{
			var unsubscribe = new Hashtable();
			unsubscribe.Add("op", "unsubscribe");
			unsubscribe.Add("topic", topic);
			Send(unsubscribe);
			Log.Information("ROS topic unsubscribed: " + topic);
		}

		/// <summary>
		/// Convert the object to a JSON and publish it.
		/// </summary>
		public void Send(object messageObj)
		{
			// A Hashtable serializes as a JSON object with its keys as properties, e.g. op, topic
			// and msg for a publish.
			var msgJson = JsonConvert.SerializeObject(messageObj);
			byte[] msgBytes = Encoding.ASCII.GetBytes(msgJson);
			this.Send(msgBytes);
		}

		public void Send(byte[] message)
		{
			// The counter is raised before the write, so dropped messages are counted as queued
			// too.
			NumQueued++;
			if (!writer.TryWrite(new ArraySegment<byte>(message))) {
				// The queue is closed once the connection has ended, also when the peer ended it,
				// so the message is dropped rather than stopping the caller.
				Log.Debug("ROS message dropped, the connection is closed");
			}
		}

		async Task StartSend()
		{
			// WaitToReadAsync returns false only when the writer is completed and the queue is
			// empty.
			while (await reader.WaitToReadAsync())
			{
				if (reader.TryRead(out ArraySegment<byte> message))
				{
					NumStartedToSend++;
					if (clientWebSocket.State != WebSocketState.Open)
					{
						// Nothing more can be sent once the socket is not open, so the queue is
						// closed and the loop ends, which shuts the connection below.
						Log.Warning("Error Sending Message. WebSocket State is: " + clientWebSocket.State);
						writer.TryComplete();
						break;
					}
					// Sends happen one at a time from this single task, so they never overlap on
					// the socket; each message goes as one complete binary frame.
					await clientWebSocket.SendAsync(message, WebSocketMessageType.Binary, true,CancellationToken.None).ConfigureAwait(false);
					NumSent++;
				}
			}
			// In CloseReceived the peer has already sent its close frame and CloseAsync answers
			// it; in other states the socket is left as it is.
			if (clientWebSocket.State == WebSocketState.Open || clientWebSocket.State == WebSocketState.CloseReceived)
				clientWebSocket.CloseAsync(WebSocketCloseStatus.NormalClosure,string.Empty,CancellationToken.None).Wait();
			// The reset and ConnectionClosed happen whichever side ended the connection.
			IsConnected.Reset();
			ConnectionClosed?.Invoke(null, System.EventArgs.Empty);
			Log.Debug($"Queued {NumQueued} ROS messages.");
			Log.Debug($"Started sending {NumStartedToSend} ROS messages.");
			Log.Debug($"Sent {NumSent} ROS messages.");
		}

		/// <summary>
		/// This is async void, so Task.Run gets no task to track; exceptions from ReceiveAsync and
		/// from the handlers are therefore caught and logged here.
		/// </summary>
		async void StartListen()
		{
			var buffer = new byte[ReceiveChunkSize];
			var token = ReceiveCancellation.Token;
			// The writer is captured at start, so this loop can only complete the channel it began
			// with, not one created by a later Connect.
			var channelWriter = writer;

			// Each outer pass collects one message; chunks are appended until EndOfMessage, e.g.
			// 2500 bytes arrive as 1024, 1024 and 452.
			while (clientWebSocket.State == WebSocketState.Open)
			{
				var stringResult = new System.IO.MemoryStream();
				WebSocketReceiveResult result;
				do
				{
					try
					{
						result = await clientWebSocket.ReceiveAsync(new ArraySegment<byte>(buffer), token);
					}
					catch (System.Exception e)
					{
						Log.Warning($"ROS receive failed!\n{e}");
						channelWriter.TryComplete();
						return;
					}

					// When the peer sends a close frame, the listener stops and the queue is
					// closed, so the sender completes the close. Any partial message collected so
					// far is thrown away.
					if (result.MessageType == WebSocketMessageType.Close)
					{
						channelWriter.TryComplete();
						return;
					}

					stringResult.Write(buffer, 0, result.Count);
				}
				while (!result.EndOfMessage);
				// Handlers run while the shared lock is held, and the next receive waits until
				// they return.
				lock (SyncLockSingleton.Instance.SyncLock) {
					try
					{
						if (MessageReceived != null) MessageReceived(this, new MessageEventArgs(stringResult.ToArray()));
					}
					catch (System.Exception e)
					{
						Log.Error($"Handling ROS message failed!\n{e}");
					}
				}
			}
		}

		public event EventHandler<MessageEventArgs> MessageReceived;
		public class MessageEventArgs : System.EventArgs
		{
			public JObject Data;

			public MessageEventArgs(byte[] rawData)
			{
				// Throws if the payload is not a JSON object, and that exception is logged by the
				// receive loop.
				Data = JObject.Parse(Encoding.ASCII.GetString(rawData));

			}

		}

		public event EventHandler ConnectionEstablished;
		public event EventHandler ConnectionClosed;
		/// <summary>
		/// ConnectionFailed is raised with a null sender, while MessageReceived passes this client.
		/// </summary>
		public event EventHandler<ConnectionFailedArgs> ConnectionFailed;
		public class ConnectionFailedArgs : System.EventArgs
		{
			public System.Exception exception;

			public ConnectionFailedArgs(System.Exception e)
			{
				exception = e;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string _uri;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<string> _uriFn;

		public static TypePath ModelPath = new TypePath(Path.Unsafe("ROS.Client"), null);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();
		private static bool _isRegistered = false;
		/// <summary>
		/// The static flag makes every call after the first return at once; _initModel is handed to
		/// the registry as the type's initializer.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Client", "Client", typeof(Client), ModelPath, _initModel); }

		public Client(Object._OnlyAllocate allocate) : base(allocate)
		{
		}

		public Client()
		{
		}

		public object this[string name]
		{
			get { return base[name]; }
			set { base[name] = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
		{
			get { return ModelType; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath
		{
			get { return ModelPath; }
		}

		public static Client Create()
		{
			return ModelType.CreateInstance() as Client;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static Type ModelType
		{
			get
			{
				// If the registry has not yet initialized the type, it is initialized here
				// instead.
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType);
				}
				return _modelType;
			}
		}

		/// <summary>
		/// Reflection links the type to this class's construction methods by name, _constructor
		/// produces the default value, and one string attribute named uri is added. Moving
		/// LoadState through Loading to Loaded keeps ModelType from running this again.
		/// </summary>
		private static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "";
			t.CompiledConstructor = typeof(Client).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
			t.CompiledPreConstructor = typeof(Client).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
			t.CompiledPreInitializer = typeof(Client).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			t.CompiledInitializer = typeof(Client).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
			var uriAttribute = new Attribute();
			uriAttribute.Name = Name.Unsafe("uri");
			uriAttribute.Type = _String.ModelType;
			_ModelAttributes.uri = uriAttribute;
			t.AddAttribute(uriAttribute);
			t.LoadState = LoadState.Loaded;
		}

		public string Uri
		{
			get
			{
				// A value given through the setter is returned as it is, while a function is
				// called again on every read.
				if (_uriFn == null)
				{
					return _uri;
				}
				var uriFn = _uriFn;
				// While the function runs, a nested read of Uri reaches the sentinel instead of
				// recursing into the function.
				_uriFn = _circularEvaluationSentinel<string>;
				try
				{
					_uri = uriFn();
				}
				catch (CircularEvaluationException e)
				{
					// The inner exception is kept only when the caught one carries a value.
					var inner = e.Value is null ? null : e;
					throw new CircularEvaluationException(_uriModel, inner);
				}
				finally
				{
					// The function is restored even when it throws, so later reads call it again.
					_uriFn = uriFn;
				}
				return _uri;
			}
			set
			{
				// Clearing the function fixes the value, and the base class is told that uri
				// changed.
				_uriFn = null;
				_uri = value;
				base._triggerUpdateEvent(_ModelAttributes?.uri);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _uriModel
		{
			get { return base._ModelValue?.LocateElement(Name.Unsafe("uri")); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _uriIsDefault
		{
			get { return _uriModel is null || _uriModel.IsDefault; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _uriIsUndefined
		{
			// Two delegates to the same static method compare equal, so this is true until uri is
			// assigned after _preInitialize.
			get { return _uriFn == new Func<string>(_undefinedFn_uri); }
		}

		public static Client _preConstructor()
		{
			// The object is allocated without the normal constructor path and starts from the
			// type's default model value; _constructor adds initialization and OnInit.
			var client = new Client(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
			client._preInitialize();
			return client;
		}

		public static Client _constructor()
		{
			var client = _preConstructor();
			client._initialize();
			client._TriggerOnInit();
			return client;
		}

		public void _defaultAllocator()
		{
			base._defaultAllocator();
		}

		public void _preInitialize()
		{
			base._preInitialize();
			// Until a uri is assigned, reading Uri throws.
			_uriFn = _undefinedFn_uri;
		}

		public void _initialize()
		{
			base._initialize();
		}

		public static string _undefinedFn_uri()
		{
			throw new System.Exception("ROS.Client.uri is undefined");
		}

		public override void _TriggerOnInit()
		{
			// This flag makes OnInit run here only once per instance; Connect calls OnInit
			// directly to rebuild the channel.
			if (_initialized)
			{
				return;
			}
			_initialized = true;
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}

		public class ModelAttributes
		{
			public Attribute uri;
		}
	}
}
