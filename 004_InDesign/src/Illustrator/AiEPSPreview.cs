using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	/// <summary>
	/// Numbering starts at 1, so the default value zero names no member.
	/// </summary>
	[TypeIdentifier("d6752e03-199e-4fdc-973a-97e87d674e90", "Illustrator.AiEPSPreview")]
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
