using System.Diagnostics;

namespace MicroServer
{
	public static class MicroLog
	{
		/// <summary>
		/// Nic se nezapisuje do trace.
		/// </summary>
		public static bool Silent = true;

		public static void Log(string message)
		{
			if (!Silent)
				Trace.WriteLine(message);
		}
	}
}
