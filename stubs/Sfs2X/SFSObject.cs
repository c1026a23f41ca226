// Stand-in for the SmartFoxServer client library's SFSObject (not the real library): a string-keyed
// bag with only the members called; MainServer fills it with the login reply's uid and access_token.
using System.Collections.Generic;

namespace Sfs2X.Entities.Data
{
	public class SFSObject
	{
		Dictionary<string, object> data = new Dictionary<string, object>();

		public void PutUtfString(string key, string val)
		{
			data[key] = val;
		}

		public string GetUtfString(string key)
		{
			object o;
			return data.TryGetValue(key, out o) ? o as string : null;
		}
	}
}
