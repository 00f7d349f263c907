/*
 * Maps named events on a target GameObject to Animator triggers. Awake adds one listener per
 * binder, and each listener clears every bound trigger before it sets its own.
 */
using System;
using UnityEngine;

[Serializable]
public class EventToTrigger
{
	public string eventName;
	public string trigger;
}

public class AnimationEventReceiver : MonoBehaviour
{
	[SerializeField]
	private Animator animator;
	[SerializeField]
	private GameObject target;
	[SerializeField]
	private EventToTrigger[] binders;

	private void Awake()
	{
		// 初始化动画事件监听
		for (int i = 0; i < binders.Length; i++)
		{
			// A local declared inside the loop body, so each lambda captures its own binder.
			var ett = binders[i];
			var func = new superFunction.SuperFunction.SuperFunctionCallBack0(_index =>
				{
					// Clearing first stops an earlier, unconsumed trigger from firing afterwards.
					Reset();
					animator.SetTrigger(ett.trigger);
				});
			superFunction.SuperFunction.Instance.AddEventListener(target, ett.eventName, func);
		}
	}

	private void Reset()
	{
		for (int i = 0; i < binders.Length; i++)
		{
			animator.ResetTrigger(binders[i].trigger);
		}
	}
}
