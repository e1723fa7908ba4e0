/*
 * Three global scale choices, implicitly numbered 0, 1 and 2 in declaration order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	public enum AiAutoCADGlobalScaleOption
	{
		aiOriginalSize,
		aiFitArtboard,
		aiScaleByValue
	}
}
