/*
 * Declares user32.dll bindings to check whether a window is minimized, show it with a chosen
 * command, and bring it to the foreground.
 */
using System;
using System.Runtime.InteropServices;

namespace ObsaDex.Win32
{
	// The Win32 window calls that the single-instance guard uses.
	public static class User32
	{
		[DllImport("user32.dll")]
		public static extern bool IsIconic(IntPtr handle);

		[DllImport("user32.dll")]
		public static extern bool ShowWindow(IntPtr handle, ShowWindowCmd command);

		[DllImport("user32.dll")]
		public static extern bool SetForegroundWindow(IntPtr handle);
	}

	public enum ShowWindowCmd
	{
		/// <summary>
		/// Win32 defines SW_RESTORE as 9, which makes ShowWindow restore a minimized window.
		/// </summary>
		Restore = 9
	}
}
