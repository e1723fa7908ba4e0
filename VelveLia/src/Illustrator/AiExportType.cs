/*
 * Export formats numbered from 1 and skipping 7, so aiTIFF through aiWebP run 9 to 11.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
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
