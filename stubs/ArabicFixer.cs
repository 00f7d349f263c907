/*
 * Plain stand-in for the ArabicSupport plug-in's fixer. It shapes no letters: it only returns the
 * text in display order for a left-to-right renderer, its characters reversed.
 */
using System;

namespace ArabicSupport
{
    public static class ArabicFixer
    {
        public static string Fix(string str, bool showTashkeel, bool useHinduNumbers)
        {
            char[] chars = str.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }
    }
}
