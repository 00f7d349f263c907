/*
 * Checks UIText's styling, its Chinese line wrapping, and the priority of the Arabic fix. It also
 * checks the Range helpers Last and Contains.
 */
using System;
using System.Threading.Tasks;
using UnityEngine;
using Range = UnityEngine.SocialPlatforms.Range;
using UnityEngine.UI;
using Xunit;

public class UITextTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with the style factory set.
    /// </summary>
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
        Assert.Equal("Arial.ttf", text.font.name);
        Assert.True(shadow.enabled);
        Assert.True(outline.enabled);
        Assert.Equal((Color)new Color32(14, 18, 95, 255), shadow.effectColor);
        Assert.Equal((Color)new Color32(14, 18, 95, 255), outline.effectColor);
        Assert.Equal(-2, shadow.effectDistance.y);
        Assert.Equal(-1, outline.effectDistance.y);

        text.SetStyle(UITextStyleType.Style_8);
        Assert.Equal(23, text.fontSize);
        Assert.Equal(Color.black, text.color);
        Assert.False(shadow.enabled);
        Assert.False(outline.enabled);

        // Turning the text off and on again reapplies its current style, Style_8, which undoes the
        // manual size of 50.
        text.fontSize = 50;
        text.enabled = false;
        text.enabled = true;
        Assert.Equal(23, text.fontSize);
    }

    /// <summary>
    /// At 20 per character, width 80 allows four. A comma or closing quote is not left at the start
    /// of a line, so the character before it moves down too. At width 200 the limit is ten. A width
    /// smaller than one character leaves the text whole, and so does a text that starts with a
    /// comma.
    /// </summary>
    [Theory]
    [InlineData(80, "你好世界今天天气很好", "你好世界\n今天天气\n很好")]
    [InlineData(80, "你好世界，今天", "你好世\n界，今天")]
    [InlineData(80, "他说你。”今天", "他说\n你。”今\n天")]
    [InlineData(80, "你好abcdef", "你好\nabcd\nef")]
    [InlineData(80, "abcdefghij", "abcd\nefgh\nij")]
    [InlineData(200, "你好——————————————你好", "你好\n——————————\n————你好")]
    [InlineData(10, "你好", "你好")]
    [InlineData(80, "，你好世界今天", "，你好世界今天")]
    public async Task ChineseTextWrapsToTheRectWidth(float width, string value, string wrapped)
    {
        // Style_1 is 20 wide a character, so 80 fits four.
        UIText text = new GameObject("text").AddComponent<UIText>();
        text.rectTransform.sizeDelta = new Vector2(width, 100);
        text.fixChinese = true;
        // A wrap that never ends fails here instead of hanging the run.
        Task wrap = Task.Run(() => text.text = value);
        Assert.Same(wrap, await Task.WhenAny(wrap, Task.Delay(TimeSpan.FromSeconds(10))));
        Assert.Equal(wrapped, text.text);
    }

    [Fact]
    public void ArabicFixTakesPriorityOverChineseWrapping()
    {
        UIText text = new GameObject("text").AddComponent<UIText>();
        text.rectTransform.sizeDelta = new Vector2(80, 100);
        text.fixChinese = true;
        // fixArabic is static and shared, so the finally block turns it off even if setting the
        // text throws.
        UIText.fixArabic = true;
        try
        {
            text.text = "مرحبا بالعالم";
        }
        finally
        {
            UIText.fixArabic = false;
        }
        // The result is the fixer's output alone, with no wrap newlines, even though fixChinese is
        // on.
        Assert.Equal(ArabicSupport.ArabicFixer.Fix("مرحبا بالعالم", true, false), text.text);
    }

    [Fact]
    public void RangeLastAndContainsCoverFromToFromPlusCountLessOne()
    {
        // Range(3, 4) covers 3 through 6. An empty range has no last value, so Last throws.
        Range range = new Range(3, 4);
        Assert.Equal(6, range.Last());
        Assert.Throws<InvalidOperationException>(() => new Range(3, 0).Last());
        Assert.True(range.Contains(3));
        Assert.True(range.Contains(6));
        Assert.False(range.Contains(7));
        Assert.False(range.Contains(2));
    }
}
