/*
 * Extends Unity's Text so it takes font, colour, size and stroke from a style fetched through the
 * static styleFactory, reapplying it on every enable and every StyleType assignment. Shadow and
 * Outline components on the same object are reused or added for the stroke. Assigned text goes
 * through the Arabic fixer when fixArabic is on, else through Fix when fixChinese is on. Fix
 * inserts newlines by measuring growing substrings against the rect width and moving characters
 * across breaks by the CHECK_STR sets.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 支持样式与中文换行的文本组件
/// </summary>
public class UIText : Text
{
    #region 引用的资源 (一般用法不需查看)

    /// <summary>
    /// Must be assigned before any UIText is enabled, since OnEnable reaches it through
    /// UpdateStyle.
    /// </summary>
    public static IGetUITextStyle styleFactory { get; set; }

    #endregion

    #region 基本实现

    protected override void Awake()
    {
        base.Awake();
        // Unless best fit is on, vertical overflow is allowed so extra lines from Fix, which only
        // checks width, are not dropped.
        if (!resizeTextForBestFit)
        {
            verticalOverflow = VerticalWrapMode.Overflow;
        }
    }

    /// <summary>
    /// 在组件启用时调用此方法。
    /// 用于更新样式
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        UpdateStyle();
    }

    #endregion

    #region 样式类型

    //用于改变文本的样式 (Style Type)
    [SerializeField]
    protected UITextStyleType _styleType;

    //当使用多Style的时候, 此变量Style的样式 
    public virtual UITextStyleType StyleType
    {
        get { return _styleType; }
        set
        {
            _styleType = value;
            UpdateStyle();
        }
    }

    /// <summary>
    /// 从已缓存的数据中, 获取并更新至 样式、描边、字体 等属性
    /// </summary>
    protected virtual void UpdateStyle()
    {
        UITextStyle uiTextStyle = styleFactory.GetStyle((int)_styleType);
        // An unknown style number leaves the component unchanged.
        if (uiTextStyle == null) return;

        //描边
        var shadow = gameObject.GetComponent<Shadow>();
        if (shadow == null) shadow = gameObject.AddComponent<Shadow>();
        // A clear stroke colour switches off both effects; they share that colour but take
        // separate offsets.
        shadow.enabled = uiTextStyle.strokeColor != Color.clear;
        shadow.effectColor = uiTextStyle.strokeColor;
        shadow.effectDistance = uiTextStyle.shadowEffectDistance;

        var outline = gameObject.GetComponent<Outline>();
        if (outline == null) outline = gameObject.AddComponent<Outline>();
        outline.enabled = uiTextStyle.strokeColor != Color.clear;
        outline.effectColor = uiTextStyle.strokeColor;
        outline.effectDistance = uiTextStyle.strokeEffectDistance;

        // UI Text 属性
        font = uiTextStyle.font;
        color = uiTextStyle.color;
        fontSize = uiTextStyle.fontSize;
    }

    #endregion

    #region 强制设置中文自动換行
    [SerializeField]
    public bool fixChinese = false;
    /// <summary>
    /// Static, so it covers every UIText and takes priority over each instance's fixChinese.
    /// </summary>
    public static bool fixArabic = false;

    public override string text
    {
        get { return base.text; }
        set
        {
            if (fixArabic)
            {
                base.text = ArabicSupport.ArabicFixer.Fix(value, true, false);
            }
            else if (fixChinese)
            {
                // Wraps for the rect size at assignment time; a later resize does not rewrap text
                // already set.
                base.text = Fix(value);
            }
            else
                base.text = value;
        }
    }

    /// <summary>
    /// Characters kept from starting a line: one landing first on a new line pulls the previous
    /// character down with it.
    /// </summary>
    private const string CHECK_STR_0 = "，。、：！？）》”’；】)]｝〕〉》」』】?〗?’”??ヽヾーァィゥェォッャュョヮヵヶぁぃぅぇぉっゃゅょゎ??????????????????々?‐?–??!?????、%,.:;。！？］）：；＝}?°\"??℃〆％，．";
    /// <summary>
    /// Characters kept from ending a line: the break moves back before them.
    /// </summary>
    private const string CHECK_STR_1 = "“‘（【《([｛〔〈《「『【?〖〝‘“??$—…‥???\\［（{??\"々〇〉》」＄?￥? #";
    /// <summary>
    /// Letters and digits form a run that Fix moves down whole rather than splitting.
    /// </summary>
    private const string CHECK_STR_2 = "1234567890abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
    private string Fix(string _str)
    {
        // Grows length until the substring overflows, then commits all but its last character plus
        // a newline. Example: if three characters fit, length reaches 4, three are appended with
        // '\n', beginIndex advances by 3 and length resets to 1.
        Rect rect = rectTransform.rect;
        int beginIndex = 0;
        int length = 1;
        // Start of the line committed last; no move may take all of it.
        int lineBegin = 0;
        string result = string.Empty;
        while (beginIndex + length <= _str.Length)
        {
            if (length == 1)
            {
                string measuredResult = result;
                int measuredBegin = beginIndex;
                //换行时标点和乱码处理
                if (CHECK_STR_0.IndexOf(_str[beginIndex]) != -1)
                {
                    // A forbidden first character has no earlier line to push into, so the string
                    // is returned unwrapped.
                    if (beginIndex == 0)
                    {
                        return _str;
                    }
                    //去掉上一行的末尾会空格
                    result = result.Remove(result.Length - 1);
                    //一行最后一个字符是回车+空格，所以连去两次
                    result = result.Remove(result.Length - 1);
                    //前面一个字符换行了，所以在来的目的需要测试的字符串要-1.
                    beginIndex--;
                    //下一行开头如果还有禁止字符的话，减去前面一个字符的长度，并且强制插入回车
                    while (beginIndex > lineBegin)
                    {
                        // While the new line still starts with a forbidden character, the one
                        // before it is pulled down too, one removed from result per step.
                        if (CHECK_STR_0.IndexOf(_str[beginIndex]) != -1)
                        {
                            result = result.Remove(result.Length - 1);
                            //前面一个字符换行了，所以在来的目的需要测试的字符串要-1.
                            beginIndex--;
                        }
                        else
                        {
                            //出现非禁止换行字符了，就跳出循环
                            break;
                        }
                    }
                    result = result.Insert(result.Length, "\n");
                }
                //如果为数字和字符，往前搜搜看，看到头，也没发现中文
                else if (beginIndex != 0 && CHECK_STR_2.IndexOf(_str[beginIndex]) != -1)
                {
                    // Ensures the trailing newline is removed once and restored only if some
                    // character was moved.
                    bool deleteOne = false;
                    //下一行开头如果是数字或者字符的话，继续往前找
                    while (beginIndex > lineBegin)
                    {
                        if (CHECK_STR_2.IndexOf(_str[beginIndex - 1]) != -1)
                        {
                            if (!deleteOne)
                            {
                                deleteOne = true;
                                //去掉上一行的末尾会空格
                                result = result.Remove(result.Length - 1);
                            }
                            //一行最后一个字符是回车+空格，所以连去两次
                            result = result.Remove(result.Length - 1);
                            beginIndex--;
                        }
                        else
                        {
                            //出现非禁止换行字符了，就跳出循环
                            break;
                        }
                    }
                    if (deleteOne == true)
                    {
                        result = result.Insert(result.Length, "\n");
                    }
                }
                // A line that would move down whole is left as measured, split at the width.
                if (beginIndex == lineBegin)
                {
                    result = measuredResult;
                    beginIndex = measuredBegin;
                }
            }

            string tmpStr = _str.Substring(beginIndex, length);
            // Preferred width is in pixels, hence the pixelsPerUnit scaling of the rect width.
            float width = cachedTextGenerator.GetPreferredWidth(tmpStr, GetGenerationSettings(rect.size));
            //填充字符串
            if (width > rect.width * pixelsPerUnit)
            {
                //一个字都填充不下...
                if (length == 1)
                {
                    // A character wider than the rect on its own cannot be wrapped.
                    return _str;
                }
                lineBegin = beginIndex;
                //下一行结尾如果出现禁止在结尾的文字，就一直往前找意图找到可以换行的地方
                if (CHECK_STR_1.IndexOf(_str[beginIndex + length - 2]) != -1)
                {
                    // _str[beginIndex + length - 2] is the last character that fits; if it is in
                    // CHECK_STR_1, the break goes after the nearest earlier character outside that
                    // set; a line made only of such characters is committed as measured.
                    for (int i = 0; i < length - 2; i++)
                    {
                        if (CHECK_STR_1.IndexOf(_str[beginIndex + length - 3 - i]) == -1)
                        {
                            // Example: length 5, fourth character in CHECK_STR_1, third not: i is
                            // 0, three characters are committed and beginIndex advances by 3.
                            result += _str.Substring(beginIndex, length - 2 - i) + "\n";
                            beginIndex += length - 2 - i;
                            break;
                        }
                    }
                }
                if (beginIndex == lineBegin)
                {
                    result += _str.Substring(beginIndex, length - 1) + "\n";
                    beginIndex += length - 1;
                }
                length = 1;
                continue;
            }
            else
            {
                length += 1;
            }
        }
        // The last substring ran past the end, so the remaining length - 1 characters fit; an
        // empty input gives an empty result.
        result += _str.Substring(beginIndex, length - 1);
        return result;
    }

    #endregion
}


internal static class RangeExtensions
{
    /// <summary>
    /// Inclusive last index: from 3, count 4 gives 6; an empty range throws instead of returning
    /// from - 1.
    /// </summary>
    public static int Last(this UnityEngine.SocialPlatforms.Range range)
    {
        if (range.count == 0)
        {
            throw new InvalidOperationException("Empty range has no to()");
        }

        return range.from + range.count - 1;
    }

    public static bool Contains(this UnityEngine.SocialPlatforms.Range range, int num)
    {
        // Half-open test: from 3, count 4 accepts 3 to 6 but not 7.
        return num >= range.from && num < range.from + range.count;
    }
}
