/*
 * Three SVG text encodings, numbered 1 to 3 in order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	public enum AiSVGDocumentEncoding
	{
		aiASCII = 1,
		aiUTF8,
		aiUTF16
	}
}
