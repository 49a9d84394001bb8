using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using OrangeNote.Windows;

namespace OrangeNote.Extensions
{
	public static class Extensions
	{
		/// <summary>
		/// The sizes of the files in the folder and all its subfolders, in bytes.
		/// </summary>
		public static long GetTotalSize(this DirectoryInfo dir)
		{
			return dir.GetFiles("*", SearchOption.AllDirectories).Sum(f => f.Length);
		}

		public static Version ToVersion(this FileVersionInfo info)
		{
			return new Version(info.FileMajorPart, info.FileMinorPart, info.FileBuildPart, info.FilePrivatePart);
		}

		/// <summary>
		/// Centres the window on the screen under the mouse.
		/// </summary>
		public static void CenterOnCurrentScreen(this Window window)
		{
			var screen = System.Windows.Forms.Screen.FromPoint(System.Windows.Forms.Control.MousePosition).WorkingArea;
			var source = PresentationSource.FromVisual(window);
			// Screen areas are in device pixels, window positions in device-independent units.
			double scaleX = 1, scaleY = 1;
			if (source != null && source.CompositionTarget != null)
			{
				scaleX = source.CompositionTarget.TransformFromDevice.M11;
				scaleY = source.CompositionTarget.TransformFromDevice.M22;
			}
			double width = double.IsNaN(window.Width) ? window.ActualWidth : window.Width;
			double height = double.IsNaN(window.Height) ? window.ActualHeight : window.Height;
			window.Left = (screen.Left + screen.Width / 2) * scaleX - width / 2;
			window.Top = (screen.Top + screen.Height / 2) * scaleY - height / 2;
		}

		/// <summary>
		/// Puts the window behind the other windows of the program, so Ctrl+Tab cycles forward
		/// through the open notes.
		/// </summary>
		public static void SendToBack(this Window window)
		{
			var handle = new WindowInteropHelper(window).Handle;
			NativeMethods.SetWindowPos(handle, NativeMethods.HWND_BOTTOM, 0, 0, 0, 0, NativeMethods.SWP_NOSIZE | NativeMethods.SWP_NOMOVE | NativeMethods.SWP_NOACTIVATE);
			var front = App.Screen.openNoteIndex.Values.Select(n => n.Window).FirstOrDefault(w => w != null && w != window && w.IsVisible);
			if (front != null) front.Activate();
		}

		private static class NativeMethods
		{
			public static readonly IntPtr HWND_BOTTOM = new IntPtr(1);
			public const uint SWP_NOSIZE = 0x0001, SWP_NOMOVE = 0x0002, SWP_NOACTIVATE = 0x0010;

			[System.Runtime.InteropServices.DllImport("user32.dll")]
			public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags);
		}
	}
}
