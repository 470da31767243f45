/*
 * Keeps one copy of the program running: a named global mutex marks the first copy, and any later
 * copy brings an earlier copy's window forward, restoring it if minimized, then kills itself.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using ObsaDex.Win32;

namespace SupportTool.Main
{
	public static class WindowHelper
	{
		private static Mutex instanceMutex;

		public static void RestrictToSingleInstance()
		{
			var currentRunningProcesses = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly()?.Location));

			instanceMutex = new Mutex(true, "Global\\SupportTool", out var isFirstInstance);

			// Only the copy that made the mutex stays, even when two copies start at once.
			if (!isFirstInstance)
			{
				var currentProcess = Process.GetCurrentProcess();

				// Picks the first same-named process other than this one; if none is found, the
				// null is ignored below.
				BringProcessToFront(currentRunningProcesses.FirstOrDefault(process => process?.Id != currentProcess.Id));

				currentProcess.Kill();
			}
		}

		private static void BringProcessToFront(Process process)
		{
			if (process == null)
			{
				return;
			}

			var handle = process.MainWindowHandle;
			// A minimized window is restored before it is brought to the foreground.
			if (User32.IsIconic(handle))
			{
				User32.ShowWindow(handle, ShowWindowCmd.Restore);
			}

			User32.SetForegroundWindow(handle);
		}
	}
}
