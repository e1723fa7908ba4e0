/*
 * Groups an int Number with font, size, colour-name-and-tint and flag fields in one mutable
 * struct; assignment copies every field, and default leaves strings null, numbers zero and bools
 * false.
 */
namespace VelveLia {
	internal struct ATRCHANGE
	{
		public int Number;
		public string FontName;
		public string FontStyle;
		public double FontSize;
		public double dPathWidth;
		public string PathColor;
		public double dPathDensity;
		public string cColorName;
		public double cColorTint;
		public string bColorName;
		public double bColorTint;
		public string sColorName;
		public double sColorTint;
		public int sType;
		public double sWeight;
		public bool bStikteThru;
		public bool bUnderLine;
		public double dItalic;
		public double dBsalineShift;
		public int AppliedFrontNumber;
		public int AppliedBackNumber;
		public int AppliedReverseRange;
	}
}
