/*
 * Forwards animation event strings, tagged with this GameObject, to SuperFunction's DispatchEvent.
 */
using UnityEngine;

public class AnimationEventDispatcher : MonoBehaviour
{
	public void Dispatcher(string msg)
	{
		superFunction.SuperFunction.Instance.DispatchEvent(gameObject, msg);
	}
}
