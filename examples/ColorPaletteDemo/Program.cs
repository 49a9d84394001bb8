using System;
using System.Windows.Forms;
using FancyColorDialog;

namespace ColorPaletteDemo
{
	/// <summary>
	/// Opens the palette at a screen point (the command line's x and y, or 100 100) and prints
	/// the colour that was picked, or that the dialog was cancelled.
	/// </summary>
	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			int x = args.Length > 1 ? int.Parse(args[0]) : 100;
			int y = args.Length > 1 ? int.Parse(args[1]) : 100;
			using (var dialog = new ColorPaletteDialog(x, y))
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					Console.WriteLine("Picked: #{0:X2}{1:X2}{2:X2}", dialog.Color.R, dialog.Color.G, dialog.Color.B);
					return 0;
				}
				Console.WriteLine("Cancelled: no colour picked");
				return 1;
			}
		}
	}
}
