using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	/// <summary>
	/// aiDoNotSaveChanges is 2, aiPromptToSaveChanges 3; zero, the default, names no member.
	/// </summary>
	[TypeIdentifier("d6752e03-199e-4fdc-973a-97e87d674e90", "Illustrator.AiSaveOptions")]
	public enum AiSaveOptions
	{
		aiSaveChanges = 1,
		aiDoNotSaveChanges,
		aiPromptToSaveChanges
	}
}
