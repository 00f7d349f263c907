/// <summary>
/// Looks up a text style by plain number, so a caller passes a cast value such as
/// (int)UITextStyleType.Style_3.
/// </summary>
public interface IGetUITextStyle
{
    UITextStyle GetStyle(int styleType);
}
