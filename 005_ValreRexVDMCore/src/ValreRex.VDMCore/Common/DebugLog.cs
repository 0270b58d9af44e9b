/*
 * Logging calls marked Conditional("DEBUG"), so calls and their arguments vanish from non-DEBUG
 * builds.
 */
using System.Diagnostics;

namespace ValreRex.VDMCore.Common
{
	public static class DebugLog
	{
		[Conditional("DEBUG")]
		public static void Write(string message)
		{
		}

		[Conditional("DEBUG")]
		public static void WriteFormat(string format, params object[] args)
		{
		}
	}
}
