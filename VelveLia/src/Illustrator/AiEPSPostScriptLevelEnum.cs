/*
 * Two PostScript levels; aiLevel3 follows aiLevel2 and so has value 3.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Illustrator
{
	public enum AiEPSPostScriptLevelEnum
	{
		aiLevel2 = 2,
		aiLevel3
	}
}
