using System;
using System.Threading.Tasks;

namespace obvaRel.Xsd
{
	public static class TaskUtil
	{
		/// <summary>
		/// Waits for the task at most timeout_ms and then throws TimeoutException; the task itself
		/// is not cancelled.
		/// </summary>
		public static async Task<T> TimeoutAfter<T>(this Task<T> task, int timeout_ms)
		{
			if (task != await Task.WhenAny(task, Task.Delay(timeout_ms)))
				throw new TimeoutException("The call did not finish in " + timeout_ms + " ms.");
			return await task;
		}
	}
}
