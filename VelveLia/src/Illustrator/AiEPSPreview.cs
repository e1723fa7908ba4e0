/*
 * Six preview kinds numbered 1 to 6; 0 matches no member.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	public enum AiEPSPreview
	{
		aiNoPreview = 1,
		aiBWMacintosh,
		aiColorMacintosh,
		aiBWTIFF,
		aiTransparentColorTIFF,
		aiColorTIFF
	}
}
