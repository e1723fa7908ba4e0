/*
 * Seven font subsetting choices numbered 1 to 7, from no fonts up to all glyphs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	public enum AiSVGFontSubsetting
	{
		aiNoFonts = 1,
		aiGlyphsUsed,
		aiCommonEnglish,
		aiGlyphsUsedPlusEnglish,
		aiCommonRoman,
		aiGlyphsUsedPlusRoman,
		aiAllGlyphs
	}
}
