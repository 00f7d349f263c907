/*
 * Adds to UITextStyle the style number and the letter spacing that it also carries.
 */
/// <summary>
/// ui文本样式
/// </summary>
public partial class UITextStyle
{
    public int styleType;                   //样式类型： UITextStyleType
    public int spacing;                     //字间距
}
