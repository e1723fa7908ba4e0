/*
 * Four dither choices, each given an explicit large integer value instead of its position.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	public enum AiColorDitherMethod
	{
		aiNoReduction = 1315925605,
		aiDiffusion = 1147564910,
		aiPatternDither = 1349808750,
		aiNoise = 1112436585
	}
}
