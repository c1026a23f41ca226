using System;
using System.Collections.Generic;

namespace com.nz
{
	/// <summary>
	/// Base of every event raised through EventManager; listeners are keyed by the concrete type.
	/// </summary>
	public class EventArgs
	{
	}

	/// <summary>
	/// Process-wide publish/subscribe bus. Raise calls the listeners of the argument's type on the
	/// calling thread; the servers raise from their Update, on the main loop.
	/// </summary>
	public class EventManager
	{
		public delegate void EventDelegate<T>(T e) where T : EventArgs;

		static EventManager instance;
		public static EventManager Instance
		{
			get
			{
				if (instance == null) instance = new EventManager();
				return instance;
			}
		}

		Dictionary<Type, Delegate> delegates = new Dictionary<Type, Delegate>();

		public void AddListener<T>(EventDelegate<T> del) where T : EventArgs
		{
			Delegate d;
			delegates.TryGetValue(typeof(T), out d);
			delegates[typeof(T)] = Delegate.Combine(d, del);
		}

		public void RemoveListener<T>(EventDelegate<T> del) where T : EventArgs
		{
			Delegate d;
			if (delegates.TryGetValue(typeof(T), out d))
			{
				d = Delegate.Remove(d, del);
				if (d == null) delegates.Remove(typeof(T));
				else delegates[typeof(T)] = d;
			}
		}

		public void Raise<T>(T e) where T : EventArgs
		{
			Delegate d;
			if (delegates.TryGetValue(typeof(T), out d)) ((EventDelegate<T>)d)(e);
		}
	}
}
