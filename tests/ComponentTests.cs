using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ComponentTests
{
    [Fact]
    public void AnimationEventsSetOnlyTheirOwnTrigger()
    {
        GameObject model = new GameObject("model");
        Animator animator = model.AddComponent<Animator>();
        GameObject target = new GameObject("target");
        // The GameObject is inactive so that the receiver's Awake and OnEnable run only after the
        // fields below are set.
        model.SetActive(false);
        AnimationEventReceiver receiver = model.AddComponent<AnimationEventReceiver>();
        SetField(receiver, "animator", animator);
        SetField(receiver, "target", target);
        SetField(receiver, "binders", new[]
        {
            new EventToTrigger { eventName = "hit", trigger = "Hurt" },
            new EventToTrigger { eventName = "win", trigger = "Cheer" },
        });
        model.SetActive(true);
        // The dispatcher is on the receiver's target rather than on the model. This shows the
        // receiver answers events sent from its target.
        AnimationEventDispatcher dispatcher = target.AddComponent<AnimationEventDispatcher>();

        dispatcher.Dispatcher("hit");
        Assert.True(animator.GetBool("Hurt"));
        dispatcher.Dispatcher("win");
        // Setting Cheer also cleared Hurt, so an event leaves only its own trigger set.
        Assert.False(animator.GetBool("Hurt"));
        Assert.True(animator.GetBool("Cheer"));
        // An event with no binder changes no trigger.
        dispatcher.Dispatcher("jump");
        Assert.False(animator.GetBool("Hurt"));
        Assert.True(animator.GetBool("Cheer"));
    }

    [Fact]
    public void AutoSizedTextTakesItsPreferredHeightAndTellsListeners()
    {
        UIText.styleFactory = UITextStyleFactory.GetInstance();
        GameObject note = new GameObject("note");
        UIText text = note.AddComponent<UIText>();
        note.AddComponent<TextAutoSizeScript>();
        int heard = 0;
        superFunction.SuperFunction.Instance.AddEventListener(note, TextAutoSizeScript.RESET_EVENT, index => heard++);

        text.text = "one\ntwo\nthree";
        Assert.Equal(text.preferredHeight, text.rectTransform.sizeDelta.y);
        // The text change sends the reset event exactly once.
        Assert.Equal(1, heard);
    }

    /// <summary>
    /// The class is empty, so the identifier can only come from the runtime type's name, not from
    /// TableViewCell's.
    /// </summary>
    private class FriendCell : TableViewCell
    {
    }

    [Fact]
    public void TableViewCellsAreReusedByTheirTypeName()
    {
        Assert.Equal("FriendCell", new GameObject("cell").AddComponent<FriendCell>().reuseIdentifier);
    }

    private static void SetField(object target, string name, object value)
    {
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
