/*
 * The project's event bus: listeners are added for a GameObject and an event name, and dispatching
 * that event from that GameObject calls each of them with the index it was given when added.
 */
using System.Collections.Generic;
using UnityEngine;

namespace superFunction
{
	public class SuperFunction
	{
		public delegate void SuperFunctionCallBack0(int index);

		private class Listener
		{
			public GameObject target;
			public string eventName;
			public SuperFunctionCallBack0 callBack;
		}

		public static readonly SuperFunction Instance = new SuperFunction();

		private readonly List<Listener> listeners = new List<Listener>();

		public int AddEventListener(GameObject target, string eventName, SuperFunctionCallBack0 callBack)
		{
			listeners.Add(new Listener { target = target, eventName = eventName, callBack = callBack });
			return listeners.Count - 1;
		}

		public void DispatchEvent(GameObject target, string eventName)
		{
			for (int i = 0; i < listeners.Count; i++)
			{
				if (listeners[i].target == target && listeners[i].eventName == eventName)
				{
					listeners[i].callBack(i);
				}
			}
		}
	}
}
