using System;
using System.Collections.Generic;
using UnityEngine;

namespace com.nz
{
	/// <summary>
	/// Marks a component that Singleton.getInstance hands out.
	/// </summary>
	public interface ISingleton
	{
	}

	/// <summary>
	/// Registry of the server components by class name. getInstance creates the named component on a
	/// new object kept across scene loads when none is registered, so settings made right after it
	/// (InitServer) are in place before the component's Start.
	/// </summary>
	public class Singleton : MonoBehaviour
	{
		static Dictionary<string, ISingleton> instances = new Dictionary<string, ISingleton>();

		public static ISingleton getInstance(string name)
		{
			ISingleton si;
			if (instances.TryGetValue(name, out si) && (si as UnityEngine.Object) != null) return si;
			GameObject go = new GameObject(name);
			DontDestroyOnLoad(go);
			si = (ISingleton)go.AddComponent(Type.GetType(name));
			instances[name] = si;
			return si;
		}

		// Drops the registration and destroys the object getInstance made for it.
		public static void RemoveInstance(string name)
		{
			ISingleton si;
			if (instances.TryGetValue(name, out si))
			{
				instances.Remove(name);
				Component c = si as Component;
				if (c != null) Destroy(c.gameObject);
			}
		}
	}
}
