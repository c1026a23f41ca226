using System.IO;
using System.Text;

namespace com.nz.sfs
{
	/// <summary>
	/// One frame on the wire, both directions, main and game server alike:
	/// [int32 big-endian N = byte count of the rest][byte k][k bytes ASCII command][N-1-k bytes body].
	/// </summary>
	public class Frame
	{
		public static byte[] Pack(string cmd, byte[] body)
		{
			byte[] c = Encoding.ASCII.GetBytes(cmd);
			if (body == null) body = new byte[0];
			int n = 1 + c.Length + body.Length;
			byte[] result = new byte[4 + n];
			result[0] = (byte)(n >> 24);
			result[1] = (byte)(n >> 16);
			result[2] = (byte)(n >> 8);
			result[3] = (byte)n;
			result[4] = (byte)c.Length;
			c.CopyTo(result, 5);
			body.CopyTo(result, 5 + c.Length);
			return result;
		}

		// false at the end of the stream
		public static bool Read(Stream s, out string cmd, out byte[] body)
		{
			cmd = null;
			body = null;
			byte[] head = new byte[4];
			if (!Fill(s, head)) return false;
			int n = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
			if (n < 1) throw new InvalidDataException("frame length " + n);
			byte[] rest = new byte[n];
			if (!Fill(s, rest)) return false;
			int k = rest[0];
			if (k > n - 1) throw new InvalidDataException("command length " + k);
			cmd = Encoding.ASCII.GetString(rest, 1, k);
			body = new byte[n - 1 - k];
			System.Array.Copy(rest, 1 + k, body, 0, body.Length);
			return true;
		}

		static bool Fill(Stream s, byte[] buf)
		{
			int off = 0;
			while (off < buf.Length) {
				int r = s.Read(buf, off, buf.Length - off);
				if (r <= 0) return false;
				off += r;
			}
			return true;
		}
	}
}
