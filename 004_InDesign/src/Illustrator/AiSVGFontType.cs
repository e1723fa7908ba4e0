using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	/// <summary>
	/// Starts at 2, so aiOutlineFont is 3; 0 and 1 are unnamed.
	/// </summary>
	[TypeIdentifier("d6752e03-199e-4fdc-973a-97e87d674e90", "Illustrator.AiSVGFontType")]
	public enum AiSVGFontType
	{
		aiSVGFont = 2,
		aiOutlineFont
	}
}
