using System;
using System.Runtime.InteropServices;

namespace OrangeNote.Interop
{
	/// <summary>
	/// Windows API calls.
	/// </summary>
	internal static class Win32
	{
		[DllImport("kernel32.dll", SetLastError = true)]
		public static extern bool SetProcessWorkingSetSize(IntPtr process, IntPtr minimumWorkingSetSize, IntPtr maximumWorkingSetSize);
	}
}
