using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace com.nz
{
	/// <summary>
	/// Client of the login server over UDP. connect sends one datagram "type\nname\npwd"; the reply
	/// text ("type:ip:port:token[:userid]" or "err...") is raised as ServerEventArgs 3, just after
	/// Event.CONNECT. No reply within the timeout, or a socket error, is Event.CONNECT_FAIL. Events are
	/// raised from Update.
	/// </summary>
	public class UDPSocket
	{
		const int TIMEOUT_MS = 5000;

		string ip;
		int port;
		UdpClient client;
		volatile bool closed;
		Queue<ServerEventArgs> events = new Queue<ServerEventArgs>();

		public UDPSocket(string ip, int port)
		{
			this.ip = ip;
			this.port = port;
		}

		public void connect(string type, string name, string pwd)
		{
			byte[] request = Encoding.UTF8.GetBytes(type + "\n" + name + "\n" + pwd);
			Thread t = new Thread(() => Run(request));
			t.IsBackground = true;
			t.Start();
		}

		void Run(byte[] request)
		{
			try
			{
				client = new UdpClient();
				client.Client.ReceiveTimeout = TIMEOUT_MS;
				client.Connect(com.nz.sfs.ServerConnection.Address(ip), port);
				client.Send(request, request.Length);
				IPEndPoint from = null;
				string reply = Encoding.UTF8.GetString(client.Receive(ref from));
				Post(new ServerEventArgs(ServerEventArgs.Event.CONNECT, null));
				Post(new ServerEventArgs(3, reply));
			}
			catch (Exception e)
			{
				Post(new ServerEventArgs(ServerEventArgs.Event.CONNECT_FAIL, e.Message));
			}
		}

		void Post(ServerEventArgs e)
		{
			lock (events)
			{
				if (!closed) events.Enqueue(e);
			}
		}

		public void Update()
		{
			while (!closed)
			{
				ServerEventArgs e;
				lock (events)
				{
					if (events.Count == 0) return;
					e = events.Dequeue();
				}
				EventManager.Instance.Raise(e);
			}
		}

		public void Closed()
		{
			lock (events)
			{
				closed = true;
				events.Clear();
			}
			if (client != null) client.Close();
		}
	}
}
