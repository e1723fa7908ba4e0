/*
 * Seven image color spaces numbered 1 through 7, from grayscale to indexed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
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
