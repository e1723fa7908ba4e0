/*
 * Four color reduction choices, each with an explicit integer value, not its declaration order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	public enum AiColorReductionMethod
	{
		aiSelective = 1399616630,
		aiAdaptive = 1097101428,
		aiPerceptual = 1349673840,
		aiWeb = 1466262048
	}
}
