/*
 * Enlarges the button on pointer down and restores it on pointer up, capturing the original scale
 * on the first press.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class UIButton : Button
{
    /// <summary>
    /// -Vector3.one marks that the original scale has not been captured yet.
    /// </summary>
    Vector3 _presetScale = -Vector3.one;//原始缩放
    Vector3 _downScale = Vector3.one;//按下状态缩放
    float _touchScale = 0.0f;

    public bool ignoreTouchedScale
    {
        get;
        set;
    }

    public float touchedScale
    {
        set { _touchScale = value; }
        get { return _touchScale; }
    }

    protected override void Awake()
    {
        base.Awake();
        this.transition = Transition.None;
        touchedScale = 1.1f;
    }

    public override void OnPointerDown(PointerEventData eventData)
    {
        base.OnPointerDown(eventData);
        if (!ignoreTouchedScale && interactable)
        {
            // Captured only once, so later touchedScale changes are ignored; for example, scale 1
            // with factor 1.1 gives 1.1.
            if (_presetScale == -Vector3.one)
            {
                _presetScale = this.gameObject.transform.localScale;
                _downScale = _presetScale * touchedScale;
            }
            this.gameObject.transform.localScale = _downScale;
        }
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        base.OnPointerUp(eventData);
        if (!ignoreTouchedScale && interactable)
        {
            // Restores only if nothing else changed the scale while pressed.
            if (this.gameObject.transform.localScale == _downScale)
            {
                this.gameObject.transform.localScale = _presetScale;
            }
        }
    }
}
