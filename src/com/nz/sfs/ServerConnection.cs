using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace com.nz.sfs
{
	/// <summary>
	/// The TCP link shared by MainServer and GameServer: Start connects on a reader thread, which
	/// decodes each Frame and queues its events; Update raises the queued events on the caller's
	/// thread. Connected is MsgType.CONNECTION, a failed or lost connection MsgType.CONNECTION_LOST.
	/// </summary>
	public abstract class ServerConnection
	{
		struct Pending
		{
			public byte cmd;
			public object data;
			public string msg;
		}

		string ip;
		int port;
		TcpClient client;
		NetworkStream stream;
		volatile bool closed;
		Queue<Pending> events = new Queue<Pending>();

		public bool isLogin;
		// round trip of the last speed test, in ms
		public long speed;

		protected ServerConnection(string ip, int port)
		{
			this.ip = ip;
			this.port = port;
		}

		// The host setting's address for host; a port given there is left out, the code's port is used.
		public static string Address(string host)
		{
			string addr = UnityEngine.Hosts.Resolve(host);
			int colon = addr.LastIndexOf(':');
			if (colon > 0 && addr.IndexOf(':') == colon) addr = addr.Substring(0, colon);
			return addr;
		}

		public void Start()
		{
			client = new TcpClient();
			Thread reader = new Thread(Run);
			reader.IsBackground = true;
			reader.Start();
		}

		void Run()
		{
			try
			{
				client.Connect(Address(ip), port);
				stream = client.GetStream();
			}
			catch (Exception e)
			{
				if (!closed) Post(MsgType.CONNECTION_LOST, null, e.Message);
				return;
			}
			Post(MsgType.CONNECTION, null, "connected " + ip + ":" + port);
			string reason = "connection closed";
			try
			{
				string cmd;
				byte[] body;
				while (!closed && Frame.Read(stream, out cmd, out body)) Receive(cmd, body);
			}
			catch (Exception e)
			{
				reason = e.Message;
			}
			if (!closed) Post(MsgType.CONNECTION_LOST, null, reason);
		}

		// reader thread: turns one frame into events through Post
		protected abstract void Receive(string cmd, byte[] body);

		// main thread: raises one event through EventManager
		protected abstract void Raise(byte cmd, object data, string msg);

		protected void Post(byte cmd, object data, string msg)
		{
			Pending p;
			p.cmd = cmd;
			p.data = data;
			p.msg = msg;
			lock (events) events.Enqueue(p);
		}

		// Raises what has arrived, one event at a time, until the queue is empty or quit is called.
		public void Update()
		{
			while (!closed)
			{
				Pending p;
				lock (events)
				{
					if (events.Count == 0) return;
					p = events.Dequeue();
				}
				Raise(p.cmd, p.data, p.msg);
			}
		}

		protected void Send(string cmd, byte[] body)
		{
			NetworkStream s = stream;
			if (s == null || closed) return;
			byte[] frame = Frame.Pack(cmd, body);
			try
			{
				lock (this) s.Write(frame, 0, frame.Length);
			}
			catch (Exception e)
			{
				// the reader thread reports the lost connection
				UnityEngine.Debug.LogWarning(e.Message);
			}
		}

		protected void Send(string cmd, object request)
		{
			Send(cmd, ProtobufUtility.GetByteFromProtoBuf(request));
		}

		static long Now()
		{
			return DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
		}

		// The server echoes the time back in a SpeedRespMsg (MsgType.SPEED), which sets speed.
		public void sendSpeedTest()
		{
			com.obsarix.proto.SpeedReqMsg req = new com.obsarix.proto.SpeedReqMsg();
			req.time = Now();
			Send(ProtoType.SPEED.ToString(), req);
		}

		protected void SpeedReply(com.obsarix.proto.SpeedRespMsg resp)
		{
			speed = Now() - resp.time;
		}

		// Closes the link; no event is raised after this.
		public void quit()
		{
			closed = true;
			isLogin = false;
			if (client != null) client.Close();
			lock (events) events.Clear();
		}
	}
}
