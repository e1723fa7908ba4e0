using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	/// <summary>
	/// Starts at 1; zero, the default, is not a valid member.
	/// </summary>
	[TypeIdentifier("d6752e03-199e-4fdc-973a-97e87d674e90", "Illustrator.AiDocumentColorSpace")]
	public enum AiDocumentColorSpace
	{
		aiDocumentRGBColor = 1,
		aiDocumentCMYKColor = 2
	}
}
