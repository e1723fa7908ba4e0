/*
 * Two alert levels with explicit values -1 and 2; any other value is unnamed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	public enum AiUserInteractionLevel
	{
		aiDontDisplayAlerts = -1,
		aiDisplayAlerts = 2
	}
}
