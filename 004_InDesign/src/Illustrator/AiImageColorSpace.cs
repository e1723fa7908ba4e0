using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	/// <summary>
	/// Counts from 1 up to aiImageIndexed at 7; zero names no member.
	/// </summary>
	[TypeIdentifier("d6752e03-199e-4fdc-973a-97e87d674e90", "Illustrator.AiImageColorSpace")]
	public enum AiImageColorSpace
	{
		aiImageGrayScale = 1,
		aiImageRGB,
		aiImageCMYK,
		aiImageLAB,
		aiImageSeparation,
		aiImageDeviceN,
		aiImageIndexed
	}
}
