using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	/// <summary>
	/// Starts at zero, so an unset field reads as aiOriginalSize.
	/// </summary>
	[TypeIdentifier("d6752e03-199e-4fdc-973a-97e87d674e90", "Illustrator.AiAutoCADGlobalScaleOption")]
	public enum AiAutoCADGlobalScaleOption
	{
		aiOriginalSize,
		aiFitArtboard,
		aiScaleByValue
	}
}
