using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	/// <summary>
	/// Only -1 and 2 are named; a default field holds 0, neither.
	/// </summary>
	[TypeIdentifier("d6752e03-199e-4fdc-973a-97e87d674e90", "Illustrator.AiUserInteractionLevel")]
	public enum AiUserInteractionLevel
	{
		aiDontDisplayAlerts = -1,
		aiDisplayAlerts = 2
	}
}
