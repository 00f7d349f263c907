/*
 * Does the engine's part for the scripts in src/, through the engine stand-in: hands in the style
 * factory and the icon loader, creates GameObjects and components, and shows each job once.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        // The style factory has to be set before the first UIText is added, because adding a
        // component to an active GameObject runs its OnEnable at once, and UIText takes its style
        // there.
        UIText.styleFactory = UITextStyleFactory.GetInstance();
        // Each icon request is answered at once with a sprite named after the icon, so the image
        // already has its sprite when it is read below; the answer could also come later.
        IconText.loadCallBack = (name, done) => done(new Sprite { name = name });

        UIText styled = new GameObject("styled").AddComponent<UIText>();
        // A new UIText starts in Style_1, which is size 20 with its outline on.
        Console.WriteLine("Style_1: size " + styled.fontSize + ", font " + styled.font?.name + ", stroke " + styled.GetComponent<Outline>().enabled);
        // Style_8 is size 23 in black, with shadow and outline turned off.
        styled.SetStyle(UITextStyleType.Style_8);
        Console.WriteLine("Style_8: size " + styled.fontSize + ", black " + (styled.color == Color.black) + ", stroke " + styled.GetComponent<Outline>().enabled);

        UIText chinese = new GameObject("chinese").AddComponent<UIText>();
        // Each character is as wide as the font size here, so at size 20 a width of 80 fits four
        // characters on a line.
        chinese.rectTransform.sizeDelta = new Vector2(80, 100);
        chinese.fixChinese = true;
        chinese.text = "你好世界，今天天气很好";
        // Newlines print as bars. A line may hold fewer than four characters, because the comma is
        // not left at the start of a line.
        Console.WriteLine("Chinese wrapped at 4 characters: " + chinese.text.Replace("\n", "|"));

        IconText icons = new GameObject("icons").AddComponent<IconText>();
        // The img tag is cut from the text, leaving its src name. Scale 2 makes the image twice
        // the font size wide.
        icons.text = "<img src=gold scale=2/>100";
        Image image = icons.GetImages()[0];
        Console.WriteLine("Icon text: " + icons.text + ", image " + image.sprite.name + " " + image.rectTransform.sizeDelta.x + " wide");

        UIButton button = new GameObject("button").AddComponent<UIButton>();
        // Pressing sets the scale to 1.1, and releasing sets it back to 1.
        button.OnPointerDown(new PointerEventData());
        Console.Write("Button scale pressed " + button.transform.localScale.x);
        button.OnPointerUp(new PointerEventData());
        Console.WriteLine(", released " + button.transform.localScale.x);

        GameObject model = new GameObject("model");
        Animator animator = model.AddComponent<Animator>();
        // The receiver's private fields are set by reflection, so the GameObject is made inactive
        // first. SetActive(true) then runs the receiver's Awake and OnEnable with those fields
        // already in place.
        model.SetActive(false);
        AnimationEventReceiver receiver = model.AddComponent<AnimationEventReceiver>();
        SetField(receiver, "animator", animator);
        SetField(receiver, "target", model);
        SetField(receiver, "binders", new[] { new EventToTrigger { eventName = "hit", trigger = "Hurt" } });
        model.SetActive(true);
        // The dispatcher is on the receiver's target, so "hit" is matched against the binders and
        // sets Hurt.
        model.AddComponent<AnimationEventDispatcher>().Dispatcher("hit");
        Console.WriteLine("Animation event \"hit\" set trigger Hurt: " + animator.GetBool("Hurt"));

        GameObject note = new GameObject("note");
        UIText noteText = note.AddComponent<UIText>();
        note.AddComponent<TextAutoSizeScript>();
        // This listener runs when the auto-size script answers the text change.
        superFunction.SuperFunction.Instance.AddEventListener(note, TextAutoSizeScript.RESET_EVENT, index => Console.Write("reset event heard, "));
        // Three lines at size 20 give a preferred height of 60, and that becomes the rect's
        // height.
        noteText.text = "one\ntwo\nthree";
        Console.WriteLine("auto height " + note.GetComponent<RectTransform>().sizeDelta.y);
    }

    /// <summary>
    /// Writes a private instance field declared on the object's runtime type. A wrong name makes
    /// GetField return null, so SetValue throws.
    /// </summary>
    private static void SetField(object target, string name, object value)
    {
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
