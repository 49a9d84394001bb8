using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FancyColorDialog;
using Xunit;

namespace OrangeNote.Tests
{
	public class ColorPaletteDialogTests
	{
		static Panel[] Swatches(ColorPaletteDialog dialog) => dialog.Controls.OfType<Panel>().ToArray();

		static void MouseUp(Control control) =>
			typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });

		[Fact]
		public void PickingASwatchClosesWithItsColour()
		{
			using (var dialog = new ColorPaletteDialog(10, 10))
			{
				var swatch = Swatches(dialog)[17];
				dialog.Shown += (s, e) => MouseUp(swatch);
				Assert.Equal(DialogResult.OK, dialog.ShowDialog());
				Assert.Equal(swatch.BackColor.ToArgb(), dialog.Color.ToArgb());
			}
		}

		[Fact]
		public void SwatchesStandInEightColumnsByHueDarkToLightGreysLast()
		{
			using (var dialog = new ColorPaletteDialog(10, 10))
			{
				var swatches = Swatches(dialog);
				Assert.Equal(40, swatches.Length);
				for (int i = 0; i < 40; i++)
					Assert.Equal(new Point(5 + i / 5 * 18, 5 + i % 5 * 18), swatches[i].Location);
				var columns = Enumerable.Range(0, 8).Select(c => swatches.Skip(c * 5).Take(5).Select(p => p.BackColor).ToArray()).ToArray();
				foreach (var column in columns)
				{
					var sums = column.Select(c => c.R + c.G + c.B).ToArray();
					Assert.Equal(sums.OrderBy(s => s), sums);
				}
				for (int c = 0; c < 6; c++)
					Assert.True(columns[c].Max(x => x.GetHue()) <= columns[c + 1].Min(x => x.GetHue()));
				Assert.All(columns[7], x => Assert.True(x.R == x.G && x.G == x.B));
				Assert.DoesNotContain(columns.Take(7).SelectMany(x => x), x => x.ToArgb() == Color.FromArgb(51, 51, 51).ToArgb());
			}
		}

		[Fact]
		public void EscapeButtonCancelsWithNoColour()
		{
			using (var dialog = new ColorPaletteDialog(10, 10))
			{
				dialog.Shown += (s, e) => ((Button)dialog.CancelButton).PerformClick();
				Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
				Assert.Equal(Color.Empty, dialog.Color);
			}
		}
	}
}
