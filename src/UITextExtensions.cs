/*
 * Lets a style be set by call, going through the StyleType setter so the style is reapplied at
 * once.
 */
using UnityEngine;
using UnityEngine.UI;

public static class UITextExtensions
{
    /// <summary>
    /// 更新样式
    /// </summary>
    /// <param name="self"></param>
    /// <param name="styleType"></param>
    public static void SetStyle(this UIText self, UITextStyleType styleType)
    {
        self.StyleType = styleType;
    }
}
