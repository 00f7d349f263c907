/*
 * Defines the style data UIText reads: an IGetUITextStyle implementation maps a style number to a
 * UITextStyle, and UITextStyleType values are cast to int for that lookup.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 获取UI文本样式类型
/// </summary>
public interface IGetUITextStyle
{
    UITextStyle GetStyle(int styleType);  
}

/// <summary>
/// ui文本样式类型
/// </summary>
public enum UITextStyleType
{
    Stroke,
    Shadow,
    /// <summary>
    /// Max follows the real types, so its value equals their count.
    /// </summary>
    Max
}

/// <summary>
/// ui文本样式
/// </summary>
public class UITextStyle
{
    public int styleType;                   //样式类型： UITextStyleType
    public Color color;                     //字体颜色
    public Color strokeColor;               //描边颜色
    public int fontSize;                    //字体大小
    public Vector2 strokeEffectDistance;    //描边偏移
    public Vector2 shadowEffectDistance;    //影子偏移
    public int spacing;                     //字间距
    public Font font;                       //字体
}
