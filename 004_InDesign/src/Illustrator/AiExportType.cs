using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	/// <summary>
	/// Seven is skipped: aiAutoCAD is 8, then aiTIFF 9, aiWOSVG 10, aiWebP 11.
	/// </summary>
	[TypeIdentifier("d6752e03-199e-4fdc-973a-97e87d674e90", "Illustrator.AiExportType")]
	public enum AiExportType
	{
		aiJPEG = 1,
		aiPhotoshop,
		aiSVG,
		aiPNG8,
		aiPNG24,
		aiGIF,
		aiAutoCAD = 8,
		aiTIFF,
		aiWOSVG,
		aiWebP
	}
}
