using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	/// <summary>
	/// aiLevel3 takes its value from aiLevel2, so it is 3.
	/// </summary>
	[TypeIdentifier("d6752e03-199e-4fdc-973a-97e87d674e90", "Illustrator.AiEPSPostScriptLevelEnum")]
	public enum AiEPSPostScriptLevelEnum
	{
		aiLevel2 = 2,
		aiLevel3
	}
}
