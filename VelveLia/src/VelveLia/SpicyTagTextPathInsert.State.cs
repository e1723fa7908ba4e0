using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace VelveLia
{
    public partial class SpicyTagTextPathInsert
    {
        /// <summary>
        /// Static, so shared by every instance, as in SpicyTagCellInsert.
        /// </summary>
        private static List<int> kakomiPostSpace = new List<int>();
        private static bool usetex = false;

        /// <summary>
        /// Never returns null; a missing element, name or attribute gives an empty string.
        /// </summary>
        private static string GetAttribute(XElement element, string attributeName)
        {
            if (element == null || string.IsNullOrEmpty(attributeName) || !element.HasAttributes)
            {
                return string.Empty;
            }
            try
            {
                var attr = element.Attribute(attributeName);
                return attr == null ? string.Empty : attr.Value;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
