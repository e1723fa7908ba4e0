/*
 * Two document color spaces starting at 1, so 0 names no member.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	public enum AiDocumentColorSpace
	{
		aiDocumentRGBColor = 1,
		aiDocumentCMYKColor = 2
	}
}
