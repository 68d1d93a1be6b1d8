// Stand-in for the XSockets.NET Android client (XSockets.ClientAndroid): the real-time socket server is not rebuilt; the client records what it is given and hands on what the host says the server sent.
using System;
using System.Collections.Concurrent;
using System.Text.Encodings.Web;
using System.Text.Json;
using XSockets.ClientAndroid.Common.Event.Arguments;

namespace XSockets.ClientAndroid
{
	public class XSocketClient
	{
		/// <summary>What the app sent through any client, oldest first.</summary>
		public static readonly ConcurrentQueue<string> Recorded = new ConcurrentQueue<string> ();

		internal static readonly ConcurrentDictionary<string, Action<object>> Handlers = new ConcurrentDictionary<string, Action<object>> ();

		/// <summary>The socket server sends data on a controller's topic: the handler the app gave On for it runs (on the socket's thread).</summary>
		public static void Receive (string controller, string topic, object data)
		{
			if (Handlers.TryGetValue (controller + "/" + topic, out var handler))
				handler (data);
		}

		public XSocketClient (string url, string origin, params string[] controllers)
		{
			Recorded.Enqueue ("new " + url + " " + origin + " " + string.Join (",", controllers));
		}

		public event EventHandler OnConnected;

		// The recorder never drops the connection nor fails, so these two are never raised.
		public event EventHandler OnDisconnected;
		public event EventHandler<OnErrorArgs> OnError;

		public bool IsConnected { get; private set; }

		public void Open ()
		{
			Recorded.Enqueue ("Open");
			IsConnected = true;
			OnConnected?.Invoke (this, EventArgs.Empty);
		}

		public SocketController Controller (string name)
		{
			return new SocketController (name);
		}
	}

	public class SocketController
	{
		readonly string name;

		internal SocketController (string name)
		{
			this.name = name;
		}

		public void SetProperty (string property, object value) => XSocketClient.Recorded.Enqueue (name + ".SetProperty " + property + "=" + value);

		// Nested JSON reads as sent (\"DriverID\" rather than \u0022DriverID\u0022).
		static readonly JsonSerializerOptions Readable = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		public void Invoke (string topic, object data) => XSocketClient.Recorded.Enqueue (name + ".Invoke " + topic + " " + JsonSerializer.Serialize (data, Readable));

		public void On<T> (string topic, Action<T> handler)
		{
			XSocketClient.Recorded.Enqueue (name + ".On " + topic);
			XSocketClient.Handlers [name + "/" + topic] = data => handler ((T) data);
		}
	}

	// The library's resource ids, which the app's Resource.UpdateIdValues sets to the app's own.
	public class Resource
	{
		public class String
		{
			public static int ApplicationName, Hello;
		}
	}
}

namespace XSockets.ClientAndroid.Common.Event.Arguments
{
	public class OnErrorArgs : EventArgs
	{
		public OnErrorArgs (Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; }
	}
}
