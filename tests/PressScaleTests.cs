/*
 * Checks the press scaling shared by UIButton and UIToggle. Pressing grows the scale to 1.1 and
 * releasing sets it back to one. Nothing happens when ignoreTouchedScale is set or the control is
 * not interactable.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class PressScaleTests
{
    [Fact]
    public void ButtonsAndTogglesGrowWhilePressed()
    {
        CheckPressScale(new GameObject("button").AddComponent<UIButton>());
        CheckPressScale(new GameObject("toggle").AddComponent<UIToggle>());
    }

    /// <summary>
    /// The parameter is dynamic, so both classes only need members with these names.
    /// </summary>
    private static void CheckPressScale(dynamic pressable)
    {
        Transform transform = pressable.transform;
        PointerEventData pointer = new PointerEventData();

        pressable.OnPointerDown(pointer);
        Assert.Equal(Vector3.one * 1.1f, transform.localScale);
        pressable.OnPointerUp(pointer);
        Assert.Equal(Vector3.one, transform.localScale);

        pressable.ignoreTouchedScale = true;
        pressable.OnPointerDown(pointer);
        Assert.Equal(Vector3.one, transform.localScale);
        pressable.ignoreTouchedScale = false;

        pressable.interactable = false;
        pressable.OnPointerDown(pointer);
        Assert.Equal(Vector3.one, transform.localScale);
        pressable.interactable = true;

        pressable.OnPointerDown(pointer);
        transform.localScale = Vector3.one * 2;
        pressable.OnPointerUp(pointer);
        // A scale changed while the control is pressed is kept on release, not reset to one.
        Assert.Equal(Vector3.one * 2, transform.localScale);
    }
}
