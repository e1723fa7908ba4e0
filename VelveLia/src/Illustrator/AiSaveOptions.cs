/*
 * Three choices for unsaved changes, numbered 1 to 3 in order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	public enum AiSaveOptions
	{
		aiSaveChanges = 1,
		aiDoNotSaveChanges,
		aiPromptToSaveChanges
	}
}
