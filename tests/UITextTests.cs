using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class UITextTests
{
    public UITextTests()
    {
        UIText.styleFactory = UITextStyleFactory.GetInstance();
    }

    [Fact]
    public void StyledTextTakesItsStyleOnEnableAndBySetStyle()
    {
        UIText text = new GameObject("text").AddComponent<UIText>();
        Shadow shadow = text.GetComponent<Shadow>();
        Outline outline = text.GetComponent<Outline>();
        Assert.Equal(20, text.fontSize);
        Assert.Equal(Color.white, text.color);
        Assert.True(shadow.enabled);
        Assert.True(outline.enabled);
        Assert.Equal((Color)new Color32(14, 18, 95, 255), outline.effectColor);
        Assert.Equal(-2, shadow.effectDistance.y);
        Assert.Equal(-1, outline.effectDistance.y);

        text.SetStyle(UITextStyleType.Style_8);
        Assert.Equal(23, text.fontSize);
        Assert.Equal(Color.black, text.color);
        Assert.False(shadow.enabled);
        Assert.False(outline.enabled);

        text.fontSize = 50;
        text.enabled = false;
        text.enabled = true;
        Assert.Equal(23, text.fontSize);
    }
}
