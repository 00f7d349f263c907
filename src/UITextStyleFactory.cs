/*
 * Builds a lookup table from UITextStyleType keys to UITextStyle objects and hands the entries out
 * through GetStyle. It also has two static helpers that turn a Color into a hex string and back.
 * GetInstance creates the single factory lazily through the protected constructor, which calls
 * Init. Init first assigns the static UITextStyle.defaultFont and then fills _styles, so the table
 * is complete before a caller can reach GetStyle through the instance. Most entries come in
 * families: a base built from an integer, two colors and two vectors, then variants built from the
 * stored base and a different integer. The hex helpers use no instance state and need no factory.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class UITextStyleFactory : IGetUITextStyle
{
    /// <summary>
    /// Only Init writes this table and only the GetStyle overloads read it. It holds one object per
    /// key, so every lookup for a given key returns the same stored object. It stays null until
    /// Init runs, and the constructor makes sure Init runs.
    /// </summary>
    private Dictionary<UITextStyleType, UITextStyle> _styles;
    /// <summary>
    /// Holds the shared factory once GetInstance has created it. Because it is protected, a
    /// subclass can also see and assign it.
    /// </summary>
    protected static UITextStyleFactory _instance;
    /// <summary>
    /// Writes the red, green and blue bytes as two uppercase hex digits each, with no leading '#'.
    /// The alpha byte is added only when it is below 255, so opaque colors give six characters and
    /// translucent ones give eight. Example: Color32(14, 18, 95, 255) gives "0E125F", and
    /// Color32(99, 59, 47, 153) gives "633B2F99".
    /// </summary>
    public static string ColorToHex(Color color)
    {
        // The implicit conversion clamps each float channel to the range 0 to 1 and scales it to a
        // byte. Values above 1, such as HDR intensities, come out as 255.
        Color32 color32 = color; // 转换为Color32类型
        // X2 pads each byte to two digits, so 14 becomes "0E" and not "E". This keeps every
        // channel at a fixed offset, which HexToColor relies on.
        string hex = color32.r.ToString("X2") + color32.g.ToString("X2") + color32.b.ToString("X2");
        // An opaque alpha is left out so the common case stays six characters. HexToColor reads a
        // six-character string as alpha 255, so the pair still round-trips.
        if (color32.a < 255)
        {
            hex += color32.a.ToString("X2");
        }
        return hex;
    }
    /// <summary>
    /// Reads fixed two-character slices at offsets 0, 2 and 4 as red, green and blue. When the
    /// string is longer than six characters it reads offset 6 as alpha, otherwise alpha is 255. The
    /// input must have no '#' or other prefix, because byte.Parse with HexNumber rejects that with
    /// a FormatException; letters may be upper or lower case. A string shorter than six characters,
    /// or exactly seven, makes Substring throw. Characters after the eighth are ignored. Example:
    /// "0E125F" gives Color32(14, 18, 95, 255).
    /// </summary>
    public static Color HexToColor(string hex)
    {
        // 对于6位Hex值
        byte r = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
        byte g = byte.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
        byte b = byte.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
        // Length greater than 6 picks the alpha branch. With eight characters, such as "633B2F99",
        // alpha is 0x99, which is 153.
        byte a = hex.Length > 6 ? byte.Parse(hex.Substring(6, 2), System.Globalization.NumberStyles.HexNumber) : (byte)255;

        // The Color32 is converted to Color on return by dividing each byte by 255, so an alpha of
        // 153 becomes 0.6.
        return new Color32(r, g, b, a);
    }
    /// <summary>
    /// The first call creates the factory and every later call returns that same object. Only the
    /// first call pays for Init, which loads the built-in font and builds every style entry.
    /// </summary>
    public static UITextStyleFactory GetInstance()
    {
        // Construction happens only when _instance is null. Writing the field back on later calls
        // stores the same reference again.
        _instance = _instance ?? new UITextStyleFactory();
        return _instance;
    }
    /// <summary>
    /// The constructor is protected, so code outside the class and its subclasses has to go through
    /// GetInstance. Calling Init here is what guarantees _styles is filled before GetStyle is
    /// called on any constructed instance.
    /// </summary>
    protected UITextStyleFactory()
    {
        Init();
    }
    /// <summary>
    /// Sets the static default font, then replaces _styles with a new dictionary and fills it.
    /// Running Init again throws away the previous table and builds new objects for every key.
    /// Entries are stored with the indexer, so a key written twice keeps its last value instead of
    /// throwing.
    /// </summary>
    protected void Init()
    {
         // The font is assigned before any entry is constructed, so anything UITextStyle reads
         // from defaultFont while being built sees the built-in Arial font. The field is static,
         // so every other reader of UITextStyle.defaultFont also sees this font from here on.
         UITextStyle.defaultFont = Resources.GetBuiltinResource<Font>("Arial.ttf");

            _styles = new Dictionary<UITextStyleType, UITextStyle>();
            // Each family starts with a base built from five values: an integer, two colors and
            // two vectors. The variants below pass the stored base and a new integer, so the base
            // line must stay above them. If the base moved below a variant, that variant's
            // _styles[...] read would throw KeyNotFoundException.
            _styles[UITextStyleType.Style_1] = new UITextStyle(20, Color.white, new Color32(14, 18, 95, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_1_1] = new UITextStyle(_styles[UITextStyleType.Style_1], 23);
            _styles[UITextStyleType.Style_1_2] = new UITextStyle(_styles[UITextStyleType.Style_1], 26);
            _styles[UITextStyleType.Style_1_3] = new UITextStyle(_styles[UITextStyleType.Style_1], 28);
            _styles[UITextStyleType.Style_1_4] = new UITextStyle(_styles[UITextStyleType.Style_1], 18);
            _styles[UITextStyleType.Style_1_5] = new UITextStyle(_styles[UITextStyleType.Style_1], 48);
            _styles[UITextStyleType.Style_1_6] = new UITextStyle(_styles[UITextStyleType.Style_1], 34);
            _styles[UITextStyleType.Style_1_7] = new UITextStyle(_styles[UITextStyleType.Style_1], 68);

            // Style_2 passes Color.black where Style_1 passes Color32(14, 18, 95, 255), and 18
            // where Style_1 passes 20. The remaining arguments are the same.
            _styles[UITextStyleType.Style_2] = new UITextStyle(18, Color.white, Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_2_1] = new UITextStyle(_styles[UITextStyleType.Style_2], 26);
            _styles[UITextStyleType.Style_2_2] = new UITextStyle(_styles[UITextStyleType.Style_2], 23);
            _styles[UITextStyleType.Style_2_3] = new UITextStyle(_styles[UITextStyleType.Style_2], 14);
            _styles[UITextStyleType.Style_2_4] = new UITextStyle(_styles[UITextStyleType.Style_2], 20);
            _styles[UITextStyleType.Style_2_5] = new UITextStyle(_styles[UITextStyleType.Style_2], 34);
            _styles[UITextStyleType.Style_2_6] = new UITextStyle(_styles[UITextStyleType.Style_2], 48);
            _styles[UITextStyleType.Style_2_7] = new UITextStyle(_styles[UITextStyleType.Style_2], 28);
            _styles[UITextStyleType.Style_2_8] = new UITextStyle(_styles[UITextStyleType.Style_2], 16);

            _styles[UITextStyleType.Style_3] = new UITextStyle(23, new Color32(60, 255, 0, 255), Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_3_1] = new UITextStyle(_styles[UITextStyleType.Style_3], 28);
            _styles[UITextStyleType.Style_3_2] = new UITextStyle(_styles[UITextStyleType.Style_3], 20);
            _styles[UITextStyleType.Style_3_3] = new UITextStyle(_styles[UITextStyleType.Style_3], 26);

            _styles[UITextStyleType.Style_4] = new UITextStyle(26, new Color32(68, 255, 135, 255), new Color32(14, 18, 95, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_4_1] = new UITextStyle(_styles[UITextStyleType.Style_4], 34);
            _styles[UITextStyleType.Style_4_2] = new UITextStyle(_styles[UITextStyleType.Style_4], 20);

            _styles[UITextStyleType.Style_5] = new UITextStyle(26, Color.white, new Color32(1, 84, 3, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_5_1] = new UITextStyle(_styles[UITextStyleType.Style_5], 28);
            _styles[UITextStyleType.Style_5_2] = new UITextStyle(_styles[UITextStyleType.Style_5], 18);
            _styles[UITextStyleType.Style_5_3] = new UITextStyle(_styles[UITextStyleType.Style_5], 20);
            _styles[UITextStyleType.Style_5_4] = new UITextStyle(_styles[UITextStyleType.Style_5], 48);
            _styles[UITextStyleType.Style_5_5] = new UITextStyle(_styles[UITextStyleType.Style_5], 23);
            _styles[UITextStyleType.Style_5_6] = new UITextStyle(_styles[UITextStyleType.Style_5], 34);
            _styles[UITextStyleType.Style_5_7] = new UITextStyle(_styles[UITextStyleType.Style_5], 40);
            _styles[UITextStyleType.Style_6] = new UITextStyle(26, Color.white, new Color32(76, 0, 104, 255), new Vector2(1, -1), new Vector2(1, -2));
            // Style_6 has no variants. Style_7's variants are numbered 2 to 5, so no Style_7_1
            // entry is written. Any key Init does not write makes GetStyle throw.
            _styles[UITextStyleType.Style_7] = new UITextStyle(23, new Color32(24, 202, 228, 255), Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_7_2] = new UITextStyle(_styles[UITextStyleType.Style_7], 20);
            _styles[UITextStyleType.Style_7_3] = new UITextStyle(_styles[UITextStyleType.Style_7], 28);
            _styles[UITextStyleType.Style_7_4] = new UITextStyle(_styles[UITextStyleType.Style_7], 26);
            _styles[UITextStyleType.Style_7_5] = new UITextStyle(_styles[UITextStyleType.Style_7], 34);

            // Each Style_8 entry is built directly with the five-value constructor, not derived
            // from Style_8. They share the same colors and zero vectors, so changing Style_8's
            // colors does not change 8_1 to 8_4.
            _styles[UITextStyleType.Style_8] = new UITextStyle(23, Color.black, Color.clear, Vector2.zero, Vector2.zero);
            _styles[UITextStyleType.Style_8_1] = new UITextStyle(18, Color.black, Color.clear, Vector2.zero, Vector2.zero);
            _styles[UITextStyleType.Style_8_2] = new UITextStyle(34, Color.black, Color.clear, Vector2.zero, Vector2.zero);
            _styles[UITextStyleType.Style_8_3] = new UITextStyle(20, Color.black, Color.clear, Vector2.zero, Vector2.zero);
            _styles[UITextStyleType.Style_8_4] = new UITextStyle(28, Color.black, Color.clear, Vector2.zero, Vector2.zero);

            // Style_9 passes (1, -5) as its second vector where most bases pass (1, -2). Its
            // variants at 58 and 90 are derived from it.
            _styles[UITextStyleType.Style_9] = new UITextStyle(48, Color.white, new Color32(14, 18, 95, 255), new Vector2(1, -1), new Vector2(1, -5));
            _styles[UITextStyleType.Style_9_1] = new UITextStyle(_styles[UITextStyleType.Style_9], 58);
            _styles[UITextStyleType.Style_9_2] = new UITextStyle(_styles[UITextStyleType.Style_9], 90);
            _styles[UITextStyleType.Style_10] = new UITextStyle(18, new Color32(255, 119, 119, 255), Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_10_1] = new UITextStyle(_styles[UITextStyleType.Style_10], 23);
            _styles[UITextStyleType.Style_10_2] = new UITextStyle(_styles[UITextStyleType.Style_10], 34);
            _styles[UITextStyleType.Style_10_3] = new UITextStyle(_styles[UITextStyleType.Style_10], 20);
            _styles[UITextStyleType.Style_10_4] = new UITextStyle(_styles[UITextStyleType.Style_10], 48);
            _styles[UITextStyleType.Style_10_5] = new UITextStyle(_styles[UITextStyleType.Style_10], 26);
            _styles[UITextStyleType.Style_11] = new UITextStyle(18, Color.white, Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_12] = new UITextStyle(18, new Color32(255, 192, 0, 255), Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_13] = new UITextStyle(18, new Color32(229, 225, 213, 255), Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_14] = new UITextStyle(48, Color.white, new Color32(99, 59, 47, 255), new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_14_1] = new UITextStyle(_styles[UITextStyleType.Style_14], 58);
            _styles[UITextStyleType.Style_14_2] = new UITextStyle(_styles[UITextStyleType.Style_14], 34);
            _styles[UITextStyleType.Style_14_3] = new UITextStyle(_styles[UITextStyleType.Style_14], 40);
            // Style_15 passes Color.clear as its second color and (1, -1) for both vectors.
            _styles[UITextStyleType.Style_15] = new UITextStyle(23, new Color32(99, 59, 47, 255), Color.clear, new Vector2(1, -1), new Vector2(1, -1));
            _styles[UITextStyleType.Style_15_1] = new UITextStyle(_styles[UITextStyleType.Style_15], 20);
            _styles[UITextStyleType.Style_15_2] = new UITextStyle(_styles[UITextStyleType.Style_15], 28);
            _styles[UITextStyleType.Style_15_3] = new UITextStyle(_styles[UITextStyleType.Style_15], 36);
            _styles[UITextStyleType.Style_15_4] = new UITextStyle(_styles[UITextStyleType.Style_15], 26);
            _styles[UITextStyleType.Style_15_5] = new UITextStyle(_styles[UITextStyleType.Style_15], 18);
            _styles[UITextStyleType.Style_15_6] = new UITextStyle(_styles[UITextStyleType.Style_15], 34);
            _styles[UITextStyleType.Style_15_7] = new UITextStyle(_styles[UITextStyleType.Style_15], 48);
            _styles[UITextStyleType.Style_15_8] = new UITextStyle(_styles[UITextStyleType.Style_15], 68);
            _styles[UITextStyleType.Style_15_9] = new UITextStyle(_styles[UITextStyleType.Style_15], 14);

            // Style_15_1_1, 15_2_1 and 15_9_1 repeat the integers of Style_15_1 (20), 15_2 (28)
            // and 15_9 (14). They are built directly, with Style_15's RGB and an alpha of 153,
            // which becomes 0.6 as a float Color. Because they are not derived from Style_15, a
            // change to Style_15's color has to be repeated here.
            _styles[UITextStyleType.Style_15_1_1] = new UITextStyle(20, new Color32(99, 59, 47, 153), Color.clear, new Vector2(1, -1), new Vector2(1, -1));
            _styles[UITextStyleType.Style_15_2_1] = new UITextStyle(28, new Color32(99, 59, 47, 153), Color.clear, new Vector2(1, -1), new Vector2(1, -1));
            _styles[UITextStyleType.Style_15_9_1] = new UITextStyle(14, new Color32(99, 59, 47, 153), Color.clear, new Vector2(1, -1), new Vector2(1, -1));
            // Style_15_10 comes after the alpha entries but is still derived from Style_15. The
            // order of derived entries does not matter, as long as Style_15 itself is written
            // earlier.
            _styles[UITextStyleType.Style_15_10] = new UITextStyle(_styles[UITextStyleType.Style_15], 40);

            _styles[UITextStyleType.Style_16] = new UITextStyle(23, new Color32(101, 6, 141, 255), Color.clear, Vector2.zero, Vector2.zero);
            _styles[UITextStyleType.Style_17] = new UITextStyle(18, new Color32(99, 59, 47, 255), Color.clear, Vector2.zero, Vector2.zero);
            _styles[UITextStyleType.Style_17_1] = new UITextStyle(_styles[UITextStyleType.Style_17], 24);
            _styles[UITextStyleType.Style_18] = new UITextStyle(34, new Color32(255, 119, 119, 255), new Color32(95, 14, 48, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_18_1] = new UITextStyle(_styles[UITextStyleType.Style_18], 20);
            _styles[UITextStyleType.Style_18_2] = new UITextStyle(_styles[UITextStyleType.Style_18], 48);
            // Style_19 is a single base with no variants and uses (1, -5) as its second vector,
            // like Style_9.
            _styles[UITextStyleType.Style_19] = new UITextStyle(68, new Color32(204, 204, 204, 255), Color.black, new Vector2(1, -1), new Vector2(1, -5));
            _styles[UITextStyleType.Style_20] = new UITextStyle(48, Color.white, new Color32(95, 48, 14, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_20_1] = new UITextStyle(_styles[UITextStyleType.Style_20], 28);
            _styles[UITextStyleType.Style_20_2] = new UITextStyle(_styles[UITextStyleType.Style_20], 23);
            _styles[UITextStyleType.Style_20_3] = new UITextStyle(_styles[UITextStyleType.Style_20], 34);
            _styles[UITextStyleType.Style_20_4] = new UITextStyle(_styles[UITextStyleType.Style_20], 18);
            _styles[UITextStyleType.Style_20_5] = new UITextStyle(_styles[UITextStyleType.Style_20], 26);
            _styles[UITextStyleType.Style_21] = new UITextStyle(48, new Color32(204, 204, 204, 255), Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_21_1] = new UITextStyle(_styles[UITextStyleType.Style_21], 20);
            _styles[UITextStyleType.Style_21_2] = new UITextStyle(_styles[UITextStyleType.Style_21], 18);
            _styles[UITextStyleType.Style_21_3] = new UITextStyle(_styles[UITextStyleType.Style_21], 26);
            _styles[UITextStyleType.Style_21_4] = new UITextStyle(_styles[UITextStyleType.Style_21], 23);
            _styles[UITextStyleType.Style_21_5] = new UITextStyle(_styles[UITextStyleType.Style_21], 16);
            _styles[UITextStyleType.Style_21_6] = new UITextStyle(_styles[UITextStyleType.Style_21], 28);
            _styles[UITextStyleType.Style_21_7] = new UITextStyle(_styles[UITextStyleType.Style_21], 34);
            _styles[UITextStyleType.Style_22] = new UITextStyle(48, Color.white, Color.black, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_22_1] = new UITextStyle(_styles[UITextStyleType.Style_22], 34);
            _styles[UITextStyleType.Style_22_2] = new UITextStyle(_styles[UITextStyleType.Style_22], 23);
            _styles[UITextStyleType.Style_22_3] = new UITextStyle(_styles[UITextStyleType.Style_22], 28);
            _styles[UITextStyleType.Style_22_4] = new UITextStyle(_styles[UITextStyleType.Style_22], 40);
            _styles[UITextStyleType.Style_22_5] = new UITextStyle(_styles[UITextStyleType.Style_22], 68);
            _styles[UITextStyleType.Style_23] = new UITextStyle(34, new Color32(60, 255, 0, 255), Color.black, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_23_1] = new UITextStyle(_styles[UITextStyleType.Style_23], 68);
            _styles[UITextStyleType.Style_23_2] = new UITextStyle(_styles[UITextStyleType.Style_23], 48);
            _styles[UITextStyleType.Style_24] = new UITextStyle(26, new Color32(24, 202, 228, 255), new Color32(14, 18, 95, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_24_1] = new UITextStyle(_styles[UITextStyleType.Style_24], 20);
            _styles[UITextStyleType.Style_24_2] = new UITextStyle(_styles[UITextStyleType.Style_24], 18);
            _styles[UITextStyleType.Style_24_3] = new UITextStyle(_styles[UITextStyleType.Style_24], 28);
            _styles[UITextStyleType.Style_24_4] = new UITextStyle(_styles[UITextStyleType.Style_24], 23);
            _styles[UITextStyleType.Style_25] = new UITextStyle(23, new Color32(254, 217, 174, 255), Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_25_1] = new UITextStyle(_styles[UITextStyleType.Style_25], 18);
            _styles[UITextStyleType.Style_25_2] = new UITextStyle(_styles[UITextStyleType.Style_25], 20);
            _styles[UITextStyleType.Style_25_3] = new UITextStyle(_styles[UITextStyleType.Style_25], 26);
            _styles[UITextStyleType.Style_25_4] = new UITextStyle(_styles[UITextStyleType.Style_25], 28);
            // Style_8, 16, 17, 26, 30, 35, 37 and 45 all pass Color.clear with two Vector2.zero
            // arguments. Their variants change only the integer.
            _styles[UITextStyleType.Style_26] = new UITextStyle(20, new Color32(2, 76, 134, 255), Color.clear, Vector2.zero, Vector2.zero);
            _styles[UITextStyleType.Style_26_1] = new UITextStyle(_styles[UITextStyleType.Style_26], 18);
            _styles[UITextStyleType.Style_26_2] = new UITextStyle(_styles[UITextStyleType.Style_26], 26);
            _styles[UITextStyleType.Style_26_3] = new UITextStyle(_styles[UITextStyleType.Style_26], 34);
            _styles[UITextStyleType.Style_26_4] = new UITextStyle(_styles[UITextStyleType.Style_26], 23);
            _styles[UITextStyleType.Style_27] = new UITextStyle(48, new Color32(255, 119, 119, 255), new Color32(95, 14, 48, 255), new Vector2(1, -1), new Vector2(1, -3));
            // Style_28_5 is derived with 68, which is the same integer the base Style_28 is built
            // with.
            _styles[UITextStyleType.Style_28] = new UITextStyle(68, Color.white, new Color32(14, 18, 95, 255), new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_28_1] = new UITextStyle(_styles[UITextStyleType.Style_28], 28);
            _styles[UITextStyleType.Style_28_2] = new UITextStyle(_styles[UITextStyleType.Style_28], 58);
            _styles[UITextStyleType.Style_28_3] = new UITextStyle(_styles[UITextStyleType.Style_28], 26);
            _styles[UITextStyleType.Style_28_4] = new UITextStyle(_styles[UITextStyleType.Style_28], 48);
            _styles[UITextStyleType.Style_28_5] = new UITextStyle(_styles[UITextStyleType.Style_28], 68);
            _styles[UITextStyleType.Style_28_6] = new UITextStyle(_styles[UITextStyleType.Style_28], 40);
            _styles[UITextStyleType.Style_29] = new UITextStyle(20, new Color32(254, 217, 174, 255), new Color32(99, 59, 47, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_30] = new UITextStyle(18, new Color32(23, 90, 51, 255), Color.clear, Vector2.zero, Vector2.zero);
            _styles[UITextStyleType.Style_30_1] = new UITextStyle(_styles[UITextStyleType.Style_30], 23);
            _styles[UITextStyleType.Style_30_2] = new UITextStyle(_styles[UITextStyleType.Style_30], 26);
            _styles[UITextStyleType.Style_31] = new UITextStyle(18, new Color32(215, 95, 255, 255), new Color32(14, 18, 95, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_31_1] = new UITextStyle(_styles[UITextStyleType.Style_31], 26);
            _styles[UITextStyleType.Style_31_2] = new UITextStyle(_styles[UITextStyleType.Style_31], 20);
            _styles[UITextStyleType.Style_32] = new UITextStyle(18, new Color32(255, 119, 119, 255), new Color32(14, 18, 95, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_33] = new UITextStyle(34, new Color32(204, 204, 204, 255), Color.black, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_33_1] = new UITextStyle(_styles[UITextStyleType.Style_33], 28);
            _styles[UITextStyleType.Style_34] = new UITextStyle(28, new Color32(255, 255, 0, 255), new Color32(220, 130, 2, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_34_1] = new UITextStyle(_styles[UITextStyleType.Style_34], 34);
            // Some variants from here on use the overload that also takes both vectors. In this
            // family the entries at 84, 48, 40 and 100 pass (1, -1) and (1, -3), while 34_1 and
            // 34_6 use the two-argument form and pass no vectors.
            _styles[UITextStyleType.Style_34_2] = new UITextStyle(_styles[UITextStyleType.Style_34], 84, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_34_3] = new UITextStyle(_styles[UITextStyleType.Style_34], 48, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_34_4] = new UITextStyle(_styles[UITextStyleType.Style_34], 40, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_34_5] = new UITextStyle(_styles[UITextStyleType.Style_34], 100, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_34_6] = new UITextStyle(_styles[UITextStyleType.Style_34], 68);
            _styles[UITextStyleType.Style_35] = new UITextStyle(23, new Color32(219, 55, 55, 255), Color.clear, Vector2.zero, Vector2.zero);
            // Color32(255, 255, 255, 255) has the same channel values as the Color.white used by
            // other bases.
            _styles[UITextStyleType.Style_36] = new UITextStyle(20, new Color32(255, 255, 255, 255), new Color32(95, 14, 48, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_36_1] = new UITextStyle(_styles[UITextStyleType.Style_36], 34);
            _styles[UITextStyleType.Style_36_2] = new UITextStyle(_styles[UITextStyleType.Style_36], 28);
            _styles[UITextStyleType.Style_36_3] = new UITextStyle(_styles[UITextStyleType.Style_36], 26);
            _styles[UITextStyleType.Style_36_4] = new UITextStyle(_styles[UITextStyleType.Style_36], 23);
            _styles[UITextStyleType.Style_36_5] = new UITextStyle(_styles[UITextStyleType.Style_36], 40, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_37] = new UITextStyle(20, new Color32(255, 255, 255, 255), Color.clear, Vector2.zero, Vector2.zero);
            _styles[UITextStyleType.Style_37_1] = new UITextStyle(_styles[UITextStyleType.Style_37], 16);
            _styles[UITextStyleType.Style_37_2] = new UITextStyle(_styles[UITextStyleType.Style_37], 14);
            _styles[UITextStyleType.Style_37_3] = new UITextStyle(_styles[UITextStyleType.Style_37], 18);
            _styles[UITextStyleType.Style_37_4] = new UITextStyle(_styles[UITextStyleType.Style_37], 28);
            _styles[UITextStyleType.Style_37_5] = new UITextStyle(_styles[UITextStyleType.Style_37], 26);
            _styles[UITextStyleType.Style_38] = new UITextStyle(28, new Color32(104, 236, 255, 255), Color.black, new Vector2(1, -1), new Vector2(1, -2));
            // Here, and in Style_36_5, 38_8, 38_9, 40_1, 40_7, 40_8 and 43_5, the variant passes
            // (1, -3) as the second vector. The other variants in those families use the
            // two-argument form.
            _styles[UITextStyleType.Style_38_1] = new UITextStyle(_styles[UITextStyleType.Style_38], 48, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_38_2] = new UITextStyle(_styles[UITextStyleType.Style_38], 20);
            _styles[UITextStyleType.Style_38_3] = new UITextStyle(_styles[UITextStyleType.Style_38], 23);
            _styles[UITextStyleType.Style_38_4] = new UITextStyle(_styles[UITextStyleType.Style_38], 16);
            _styles[UITextStyleType.Style_38_5] = new UITextStyle(_styles[UITextStyleType.Style_38], 26);
            _styles[UITextStyleType.Style_38_6] = new UITextStyle(_styles[UITextStyleType.Style_38], 34);
            _styles[UITextStyleType.Style_38_7] = new UITextStyle(_styles[UITextStyleType.Style_38], 18);
            _styles[UITextStyleType.Style_38_8] = new UITextStyle(_styles[UITextStyleType.Style_38], 40, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_38_9] = new UITextStyle(_styles[UITextStyleType.Style_38], 68, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_39] = new UITextStyle(28, new Color32(66, 255, 134, 255), Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_39_1] = new UITextStyle(_styles[UITextStyleType.Style_39], 18);
            _styles[UITextStyleType.Style_39_2] = new UITextStyle(_styles[UITextStyleType.Style_39], 48);
            _styles[UITextStyleType.Style_39_3] = new UITextStyle(_styles[UITextStyleType.Style_39], 34);
            _styles[UITextStyleType.Style_39_4] = new UITextStyle(_styles[UITextStyleType.Style_39], 23);
            _styles[UITextStyleType.Style_39_5] = new UITextStyle(_styles[UITextStyleType.Style_39], 20);
            _styles[UITextStyleType.Style_39_6] = new UITextStyle(_styles[UITextStyleType.Style_39], 16);
            _styles[UITextStyleType.Style_39_7] = new UITextStyle(_styles[UITextStyleType.Style_39], 26);
            _styles[UITextStyleType.Style_40] = new UITextStyle(28, new Color32(255, 255, 0, 255), Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_40_1] = new UITextStyle(_styles[UITextStyleType.Style_40], 48, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_40_2] = new UITextStyle(_styles[UITextStyleType.Style_40], 26);
            _styles[UITextStyleType.Style_40_3] = new UITextStyle(_styles[UITextStyleType.Style_40], 18);
            _styles[UITextStyleType.Style_40_4] = new UITextStyle(_styles[UITextStyleType.Style_40], 20);
            _styles[UITextStyleType.Style_40_5] = new UITextStyle(_styles[UITextStyleType.Style_40], 34);
            _styles[UITextStyleType.Style_40_6] = new UITextStyle(_styles[UITextStyleType.Style_40], 23);
            _styles[UITextStyleType.Style_40_7] = new UITextStyle(_styles[UITextStyleType.Style_40], 40, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_40_8] = new UITextStyle(_styles[UITextStyleType.Style_40], 68, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_41] = new UITextStyle(20, new Color32(255, 192, 0, 255), new Color32(14, 18, 95, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_41_1] = new UITextStyle(_styles[UITextStyleType.Style_41], 23);
            _styles[UITextStyleType.Style_42] = new UITextStyle(26, new Color32(255, 255, 255, 255), new Color32(149, 53, 1, 255), new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_42_1] = new UITextStyle(_styles[UITextStyleType.Style_42], 18);
            _styles[UITextStyleType.Style_42_2] = new UITextStyle(_styles[UITextStyleType.Style_42], 28);
            _styles[UITextStyleType.Style_42_3] = new UITextStyle(_styles[UITextStyleType.Style_42], 40);
            _styles[UITextStyleType.Style_43] = new UITextStyle(34, new Color32(255, 192, 0, 255), Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_43_1] = new UITextStyle(_styles[UITextStyleType.Style_43], 20);
            _styles[UITextStyleType.Style_43_2] = new UITextStyle(_styles[UITextStyleType.Style_43], 23);
            _styles[UITextStyleType.Style_43_3] = new UITextStyle(_styles[UITextStyleType.Style_43], 26);
            _styles[UITextStyleType.Style_43_4] = new UITextStyle(_styles[UITextStyleType.Style_43], 28);
            _styles[UITextStyleType.Style_43_5] = new UITextStyle(_styles[UITextStyleType.Style_43], 48, new Vector2(1, -1), new Vector2(1, -3));
            _styles[UITextStyleType.Style_44] = new UITextStyle(20, new Color32(215, 95, 255, 255), Color.black, new Vector2(1, -1), new Vector2(1, -2));
            _styles[UITextStyleType.Style_44_1] = new UITextStyle(_styles[UITextStyleType.Style_44], 23);
            _styles[UITextStyleType.Style_44_2] = new UITextStyle(_styles[UITextStyleType.Style_44], 26);
            _styles[UITextStyleType.Style_45] = new UITextStyle(20, new Color32(254, 217, 174, 255), Color.clear, Vector2.zero, Vector2.zero);
            _styles[UITextStyleType.Style_46] = new UITextStyle(48, new Color32(24, 202, 228, 255), Color.black, new Vector2(1, -1), new Vector2(1, -3));
            // Style_29_1 is written last, long after its base Style_29. This works because the
            // base already exists at that point; a new variant can likewise go anywhere below its
            // base.
            _styles[UITextStyleType.Style_29_1] = new UITextStyle(_styles[UITextStyleType.Style_29], 32);
    }

    /// <summary>
    /// Looks the key up in the table Init built and returns the stored entry. A key that Init never
    /// wrote raises a plain System.Exception whose message does not name the key. Callers that need
    /// a fallback must catch it or pass only keys they know are present.
    /// </summary>
    public UITextStyle GetStyle(UITextStyleType styleType)
    {
        if (_styles.TryGetValue(styleType, out UITextStyle result))
        {
            return result;
        }
        else
            throw new Exception("Style not found!");
    }
    /// <summary>
    /// Casts the integer straight to UITextStyleType without checking that it matches a member. A
    /// number that matches no member simply misses the lookup and throws the same exception.
    /// Passing (int)UITextStyleType.Style_1 returns the same object as
    /// GetStyle(UITextStyleType.Style_1).
    /// </summary>
    public UITextStyle GetStyle(int styleType)
    {
        if (_styles.TryGetValue((UITextStyleType)styleType, out UITextStyle result))
        {
            return result;
        }
        else
            throw new Exception("Style not found!");
    }
  

}
