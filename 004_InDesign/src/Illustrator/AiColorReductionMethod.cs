using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	/// <summary>
	/// These values are fixed by the application; never renumber any member.
	/// </summary>
	[TypeIdentifier("d6752e03-199e-4fdc-973a-97e87d674e90", "Illustrator.AiColorReductionMethod")]
	public enum AiColorReductionMethod
	{
		aiSelective = 1399616630,
		aiAdaptive = 1097101428,
		aiPerceptual = 1349673840,
		aiWeb = 1466262048
	}
}
