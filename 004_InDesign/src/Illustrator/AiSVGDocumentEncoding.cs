using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	/// <summary>
	/// aiASCII is 1, aiUTF8 2, aiUTF16 3; zero names no member.
	/// </summary>
	[TypeIdentifier("d6752e03-199e-4fdc-973a-97e87d674e90", "Illustrator.AiSVGDocumentEncoding")]
	public enum AiSVGDocumentEncoding
	{
		aiASCII = 1,
		aiUTF8,
		aiUTF16
	}
}
