/*
 * Gathers inspector-assigned UI controls and game objects into typed arrays that other code reads
 * from one component.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIComponents : MonoBehaviour
{
    public Button[] buttons;

    public Text[] texts;

    public Image[] images;

    public Toggle[] toggles;

    public Slider[] sliders;

    public InputField[] inputs;

    public ScrollRect[] scrollRects;

    public GameObject[] objs;

    public GameObject[] xboxObjs;
}
