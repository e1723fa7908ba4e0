/*
 * Two SVG font handling choices; numbering starts at 2, so aiOutlineFont is 3.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	public enum AiSVGFontType
	{
		aiSVGFont = 2,
		aiOutlineFont
	}
}
