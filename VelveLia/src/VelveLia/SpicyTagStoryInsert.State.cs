/*
 * Declares static state for this partial class and a helper that reads an XML attribute value as a
 * string. Because the fields are static, every instance and every call shares them, so a value set
 * by one step stays visible to later steps until something overwrites it.
 */
using InDesign;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace VelveLia
{
    public partial class SpicyTagStoryInsert
    {
        static bool bDanNukiMidash = false;
        static bool bNextColumn = false;
        private static List<Int32> kakomiPostSpace = new List<Int32>(); //#eq#とか段組み前スペースと段組みやめ後スペースを図るカウンター

        private static bool usetex = false;
        private static double anchorframedepth = 0f;
        private static double anchorblockrightindent = 0f;
        private static double anchorblockleftindent = 0f;
        private static bool anchorblocknododatum = false;
        private static int paragraphcountInBlock = 0;

        private static bool indentfirst = false;
        private static bool bTyousei = false;
        private static string rubyoya = string.Empty;
        private static string rubyko = string.Empty;

        /// <summary>
        /// Returns string.Empty when the element is null, the attribute name is null or empty, or
        /// the element lacks that attribute, so callers cannot tell a missing attribute from an
        /// empty one.
        /// </summary>
        private static string GetAttribute(XElement element, string Attributes)
        {
            if (element == null || string.IsNullOrEmpty(Attributes) || element.Attribute(Attributes) == null)
            {
                return string.Empty;
            }
            // Any exception while reading the value also produces string.Empty instead of
            // propagating.
            try
            {
                return element.Attribute(Attributes).Value;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
