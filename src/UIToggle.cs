/*
 * A Toggle that drops Unity's color transition and instead enlarges itself while pressed,
 * restoring its scale on release.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class UIToggle : Toggle
{
    protected override void Awake()
    {
        base.Awake();
        transition = Transition.None;
        // Because this is set in Awake, it overrides any value assigned earlier. With 1.1, a
        // toggle at (1,1,1) grows to (1.1,1.1,1.1) when pressed.
        touchedScale = 1.1f;
    }

    public bool ignoreTouchedScale { get; set; }

    private float _touchScale = 0;
    public float touchedScale
    {
        get
        {
            return _touchScale;
        }
        set
        {
            _touchScale = value;
        }
    }

    /// <summary>
    /// -Vector3.one marks that the resting scale has not been captured yet. The resting scale is
    /// recorded on the first interactable press and reused afterwards.
    /// </summary>
    private Vector3 _presetScale = -Vector3.one;
    private Vector3 _downScale = Vector3.one;
    public override void OnPointerDown(PointerEventData eventData)
    {
        base.OnPointerDown(eventData);

        if (!ignoreTouchedScale && interactable)
        {
            if (_presetScale == -Vector3.one)
            {
                _presetScale = gameObject.transform.localScale;
                _downScale = _presetScale * touchedScale;
            }
            gameObject.transform.localScale = _downScale;
        }
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        base.OnPointerUp(eventData);

        if (!ignoreTouchedScale && interactable)
        {
            // Restores the scale only if nothing else has changed it since the press.
            if (gameObject.transform.localScale == _downScale)
            {
                gameObject.transform.localScale = _presetScale;
            }
        }
    }
}
