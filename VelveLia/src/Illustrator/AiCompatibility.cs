/*
 * Each member's value equals the number in its name; numbers with no member are simply unnamed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	public enum AiCompatibility
	{
		aiIllustrator3 = 3,
		/// <summary>
		/// Same value 3 as aiIllustrator3, so the two compare equal.
		/// </summary>
		aiJapaneseVersion3 = 3,
		aiIllustrator8 = 8,
		aiIllustrator9 = 9,
		aiIllustrator10 = 10,
		aiIllustrator11 = 11,
		aiIllustrator12 = 12,
		aiIllustrator13 = 13,
		aiIllustrator14 = 14,
		aiIllustrator15 = 15,
		aiIllustrator16 = 16,
		aiIllustrator17 = 17,
		aiIllustrator24 = 24
	}
}
