using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	/// <summary>
	/// Sequential from 1, so aiAllGlyphs is 7; reordering members changes values.
	/// </summary>
	[TypeIdentifier("d6752e03-199e-4fdc-973a-97e87d674e90", "Illustrator.AiSVGFontSubsetting")]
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
