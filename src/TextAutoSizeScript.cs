/*
 * Sets this Text's height to its preferred height whenever its layout is dirtied, then dispatches
 * RESET_EVENT from this GameObject so listeners can react.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextAutoSizeScript : MonoBehaviour 
{
	/// tigger 监听text 改变
	/// superFunction.SuperFunction.Instance.DispatchEvent(gameObject, TextAutoSizeScript.RESET_EVENT);
	public const string RESET_EVENT = "resetEvent";

	private Text text;
	private void Awake()
	{
		text = GetComponent<Text>();
		text.RegisterDirtyLayoutCallback (Reset);
	}

	private void Reset()
	{
		(transform as RectTransform).sizeDelta = new Vector2((transform as RectTransform).sizeDelta.x,text.preferredHeight);
		superFunction.SuperFunction.Instance.DispatchEvent(gameObject, RESET_EVENT);
	}
}
