/*
 * Describes an immutable text look: font, size, color, stroke color, and stroke and shadow
 * offsets. Each value is fixed by one of four constructors, two of which copy an existing style
 * while overriding its size, or its size and offsets.
 */
using UnityEngine;

[System.Serializable]
public partial class UITextStyle
{
    //默认字体
    public static Font defaultFont;

    public Font font { get; private set; }

    public int fontSize { get; private set; }

    public Color color { get; private set; }

    public Color strokeColor { get; private set; }

    public Vector2 strokeEffectDistance { get; private set; }

    public Vector2 shadowEffectDistance { get; private set; }

    public UITextStyle(int fontSize, Color color, Color strokeColor, Vector2 strokeEffectDistance, Vector2 shadowEffectDistance)
    {
        // Reads the static default font when the style is constructed. A style built before
        // defaultFont is assigned keeps a null font, and changing defaultFont later does not
        // update styles that already exist.
        font = defaultFont;
        this.fontSize = fontSize;
        this.color = color;
        this.strokeColor = strokeColor;
        this.strokeEffectDistance = strokeEffectDistance;
        this.shadowEffectDistance = shadowEffectDistance;
    }

    public UITextStyle(Font font, int fontSize, Color color, Color strokeColor, Vector2 strokeEffectDistance, Vector2 shadowEffectDistance)
    {
        this.font = font;
        this.fontSize = fontSize;
        this.color = color;
        this.strokeColor = strokeColor;
        this.strokeEffectDistance = strokeEffectDistance;
        this.shadowEffectDistance = shadowEffectDistance;
    }

    /// <summary>
    /// Copies every value from style except fontSize. For example, passing a 24-point style with 18
    /// gives the same font and colors at size 18.
    /// </summary>
    public UITextStyle(UITextStyle style, int fontSize)
    {
        this.fontSize = fontSize;
        this.font = style.font;
        this.color = style.color;
        this.strokeColor = style.strokeColor;
        this.strokeEffectDistance = style.strokeEffectDistance;
        this.shadowEffectDistance = style.shadowEffectDistance;
    }

    /// <summary>
    /// Keeps the source font and both colors but replaces the size and both offsets.
    /// </summary>
    public UITextStyle(UITextStyle style, int fontSize, Vector2 strokeEffectDistance, Vector2 shadowEffectDistance)
    {
        this.fontSize = fontSize;
        this.font = style.font;
        this.color = style.color;
        this.strokeColor = style.strokeColor;
        this.strokeEffectDistance = strokeEffectDistance;
        this.shadowEffectDistance = shadowEffectDistance;
    }
}
