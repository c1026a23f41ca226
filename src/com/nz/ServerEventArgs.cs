namespace com.nz
{
	/// <summary>
	/// A main (lobby) server event: cmd is the MsgType code, data the decoded reply.
	/// </summary>
	public class MServerEventArgs : EventArgs
	{
		public byte cmd;
		public object data;
		public string msg;
		public MServerEventArgs(byte cmd, object data, string msg)
		{
			this.cmd = cmd;
			this.data = data;
			this.msg = msg;
		}
	}

	/// <summary>
	/// A game (match) server event: cmd is the MsgType code, data the decoded reply.
	/// </summary>
	public class GServerEventArgs : EventArgs
	{
		public byte cmd;
		public object data;
		public string msg;
		public GServerEventArgs(byte cmd, object data, string msg)
		{
			this.cmd = cmd;
			this.data = data;
			this.msg = msg;
		}
	}

	/// <summary>
	/// A login server event: Event.CONNECT or Event.CONNECT_FAIL, or 3 with the reply text as data.
	/// </summary>
	public class ServerEventArgs : EventArgs
	{
		public class Event
		{
			public const byte CONNECT = 1;
			public const byte CONNECT_FAIL = 2;
		}
		public byte cmd;
		public object data;
		public ServerEventArgs(byte cmd, object data)
		{
			this.cmd = cmd;
			this.data = data;
		}
	}
}
