/*
 * Holds static state shared by the partial class and a helper that reads an XML attribute,
 * returning an empty string when the element is null, the name is empty, the attribute is absent
 * or the lookup throws.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Forms;
using System.Xml.Linq;

namespace VelveLia
{
    public partial class SpicyTagCellInsert
    {
        /// <summary>
        /// These fields are static, so one copy serves every instance of the class.
        /// </summary>
        private static List<int> kakomiPostSpace = new List<int>();
        private static bool usetex = false;
        private static string rubyoya = string.Empty;
        private static string rubyko = string.Empty;

        private static string GetAttribute(XElement element, string attributeName)
        {
            if (element == null || string.IsNullOrEmpty(attributeName))
            {
                return string.Empty;
            }

            if (!element.HasAttributes)
            {
                return string.Empty;
            }

            try
            {
                var attr = element.Attribute(attributeName);
                if (attr == null)
                {
                    // An empty result also matches an attribute whose value is empty, so callers
                    // cannot tell the two cases apart.
                    return string.Empty;
                }
                return attr.Value;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
