using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FancyColorDialog
{
	/// <summary>
	/// This colors dialog box is just like the Microsoft Excel color picker. 
	/// It provides 40 predifined customized colors for quick access before you 
	/// invoke the color picker dialog.</summary>
	public class ColorPaletteDialog : System.Windows.Forms.Form
	{
		#region	[Private data stuff]
		private Panel[] panels;
		private NamedColor[] colors;
		private NamedColor[] greys;
		private string[] colorName;
		private System.Windows.Forms.Button	moreColorsButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Drawing.Color		selectedColor;
		#endregion

		#region	[Constructors]		
		/// <summary>
		/// Opens at the given screen point. The form can only be closed by a swatch, the "More
		/// colors" button or the Esc key, because the control box is turned off.
		/// </summary>
		public ColorPaletteDialog(int x, int y)
		{
			//
			// Initialize the color items.
			//
			panels = new Panel[40];
			// Must hold exactly 35 entries. BuildPalette reads them as 7 groups of 5, and
			// panels[0..34] receives them.
			colors = new NamedColor[35] { 
				new NamedColor { color = Color.FromArgb(251, 184, 41), name = "Juicy Orange" },
				new NamedColor { color = Color.FromArgb(100, 149, 237), name = "Cornflower" },
				new NamedColor { color = Color.FromArgb(173, 152, 106), name = "Mochaccino" },
				new NamedColor { color = Color.FromArgb(76, 58, 39), name = "Milk Chocolate" },
				new NamedColor { color = Color.FromArgb(255, 173, 185), name = "Bubblegum" },
				new NamedColor { color = Color.FromArgb(233, 78, 83), name = "Cherry Starburst" },
				new NamedColor { color = Color.FromArgb(53, 1, 37), name = "Blueberry Pie" },
				new NamedColor { color = Color.FromArgb(50, 171, 192), name = "Blue Raspberry" },
				new NamedColor { color = Color.FromArgb(0, 0, 0), name = "Licorice" },
				new NamedColor { color = Color.FromArgb(128, 0, 0), name = "Scarlet" },
				new NamedColor { color = Color.FromArgb(255, 128, 55), name = "Apricot" },
				new NamedColor { color = Color.FromArgb(255, 204, 0), name = "Gold" }, 
				new NamedColor { color = Color.FromArgb(255, 204, 153), name = "Silly Putty" },
				new NamedColor { color = Color.FromArgb(51, 51, 0), name = "Olive" },
				new NamedColor { color = Color.FromArgb(128, 128, 0), name = "Army" },
				new NamedColor { color = Color.FromArgb(153, 204, 0), name = "Lime" },
				new NamedColor { color = Color.FromArgb(236, 205, 53), name = "Banana" },
				new NamedColor { color = Color.FromArgb(255, 255, 153), name = "Banana Popsicle" },
				new NamedColor { color = Color.FromArgb(45, 61, 1), name = "Avocado" },
				new NamedColor { color = Color.FromArgb(0, 128, 0), name = "Shamrock" },
				new NamedColor { color = Color.FromArgb(51, 153, 102), name = "Sea Green" },
				new NamedColor { color = Color.FromArgb(0, 255, 0), name = "icky green" },
				new NamedColor { color = Color.FromArgb(204, 255, 204), name = "Mint" },
				new NamedColor { color = Color.FromArgb(0, 51, 102), name = "Dark Teal" },
				new NamedColor { color = Color.FromArgb(0, 128, 128), name = "Teal" },
				new NamedColor { color = Color.FromArgb(0, 255, 255), name = "icky turq" },
				new NamedColor { color = Color.FromArgb(225, 247, 240), name = "Ice" },
				new NamedColor { color = Color.FromArgb(0, 0, 128), name = "Dark Blue" },
				new NamedColor { color = Color.FromArgb(0, 92, 195), name = "Blue" },
				new NamedColor { color = Color.FromArgb(102, 102, 153), name = "Grape Bubblicious" },
				new NamedColor { color = Color.FromArgb(153, 204, 255), name = "Pale Blue" },
				new NamedColor { color = Color.FromArgb(51, 51, 153), name = "Indigo" },
				new NamedColor { color = Color.FromArgb(77, 25, 63), name = "Grape" },
				new NamedColor { color = Color.FromArgb(153, 51, 102), name = "Plum" },
				new NamedColor { color = Color.FromArgb(204, 153, 255), name = "Sweet Tart" } };
			// Must hold exactly 5 entries, which become panels[35..39], the last column.
			greys = new NamedColor[5] { 
				new NamedColor { color = Color.FromArgb(51, 51, 51), name = "Dark Grey" },
				new NamedColor { color = Color.FromArgb(128, 128, 128), name = "Medium Grey" },
				new NamedColor { color = Color.FromArgb(153, 153, 153), name = "Medium Light Grey" },
				new NamedColor { color = Color.FromArgb(192, 192, 192), name = "Light Grey" },
				new NamedColor { color = Color.FromArgb(255, 255, 255), name = "Powdered Sugar" } };
			colorName = new string[40] { "Licorice", "Chocolate", "Olive", "Dark Green", "Dark Teal", "Dark Blue", "Indigo", "Gray-80%", "Scarlet", "Apricot", "Army", "Green", "Teal", "Blue", "Blueberry Pie", "Gray-50%", "Cherry Chew", "Juicy Orange", "Lime", "Sea Green", "Blue Raspberry", "Cornflower", "Grape", "Gray-40%", "Mochaccino", "Gold", "Banana", "Bright Green", "Turquoise", "Grape Bubblegum", "Plum", "Gray-25%", "Bubblegum", "Silly Putty", "Banana Popsicle", "Fresh Mint", "Light Turquoise", "Pale Blue", "Lavender", "Powdered Sugar" };

			moreColorsButton = new System.Windows.Forms.Button();
			cancelButton	 = new System.Windows.Forms.Button();
			
			//
			// See http://msdn.microsoft.com/en-us/library/ms973923.aspx for details of each property.
			//
			this.Size = new Size (158, 132);
			this.FormBorderStyle	 = FormBorderStyle.FixedDialog;
			// With the control box off the title bar has no buttons, so the dialog ends only
			// through the paths that set or leave selectedColor.
			this.MinimizeBox =	
			this.MaximizeBox =
			this.ControlBox  = false;
			this.ShowInTaskbar = false;

			//
			// Move the color dialog to the center of the desktop
			//
			this.CenterToScreen();
			//
			// Move the screen to the cursor position
			//
			this.Location = new System.Drawing.Point(x, y);
			//
			// Let the form be shown on top of other application
			//
			this.TopMost = true;

			//
			// Create the panels
			//
			BuildPalette();

			//
			// Button at the bottom for more colors
			//
			moreColorsButton.Text = "More colors ...";
			moreColorsButton.Size = new Size (142, 22);
			// Sits below the swatch grid. The bottom swatch row starts at y 77 and ends at 93.
			moreColorsButton.Location = new Point (5, 99);
			moreColorsButton.Click += new EventHandler (this.moreColorsButton_Click);
			moreColorsButton.FlatStyle = FlatStyle.Popup;
			this.Controls.Add(moreColorsButton);
			//
			// Escape button
			//
			cancelButton.Size     = new Size (5, 5);
			// Placed off the client area so it is never seen or clicked. It exists only so that
			// Form.CancelButton maps the Esc key to it.
			cancelButton.Location = new Point (-10, -10);
			cancelButton.Click += new EventHandler (this.cancelButton_Click);
			this.Controls.Add(cancelButton);
			cancelButton.TabIndex = 0;
			cancelButton.DialogResult = DialogResult.Cancel;
			this.CancelButton = cancelButton;
		}
		#endregion

		#region	[Color property - Get the color from the current class]
		/// <summary>
		/// Color selected
		/// </summary>
		public Color Color
		{
			// Keeps its default value when the dialog closes without a pick, so callers should
			// check DialogResult first.
			get {
				return selectedColor;
			}
		}
		#endregion
		
		/// <summary>
		/// Create all of the panels with appropriate colors, tool tips, etc.
		/// </summary>
		void BuildPalette()
		{
			// Left and top margin. Each column restarts at this y.
			byte border = 5;
			//
			// Create the tool tip
			//
			ToolTip toolTip = new ToolTip();
			int x, y;
			x = y = border;
			// Orders the colors by hue so that each run of 5 holds neighbouring hues. Each run
			// forms one column.
			var sortedColors = colors.OrderBy(theColor => theColor.color.GetHue()).ToArray();

			for (int i = 0; i < 7; i++)
			{
				NamedColor[] theSeries = new NamedColor[5];
				for (int j = 0; j < 5; j++)
				{
					theSeries[j] = sortedColors[i * 5 + j];
				}
				// Within a column the swatch with the lowest R+G+B sum comes first, so each column
				// goes from dark at the top to light at the bottom.
				var sortedSeries = theSeries.OrderBy(theColor => theColor.color.R + theColor.color.G + theColor.color.B).ToArray();
				for (int j = 0; j < 5; j++)
				{
					// Panels must be created in this order, because CreatePanel advances the
					// shared x/y cursor down a column and then wraps to the next column.
					panels[i * 5 + j] = CreatePanel(sortedSeries[j], toolTip, border, ref x, ref y);
				}
			}
			for (int j = 0; j < 5; j++)
			{
				// Greys keep their listed order, which already runs from dark to light. They fill
				// the eighth column.
				panels[colors.Length + j] = CreatePanel(greys[j], toolTip, border, ref x, ref y);
			}
		}

		/// <summary>
		/// Places one 16x16 swatch at (x, y) and moves the cursor to the next slot, with an
		/// 18-pixel pitch. The y values run 5, 23, 41, 59, 77. At 77 the test against 72 fails, so
		/// y resets to 5 and x grows by 18. The grid is 8 columns by 5 rows, with x from 5 to 131,
		/// so the last column ends at 147 and fits within the form width of 158.
		/// </summary>
		Panel CreatePanel(NamedColor color, ToolTip toolTip, int border, ref int x, ref int y)
		{
			const int height = 16, width = 16, slot = 2;
			Panel thePanel = new Panel { Height = height, Width = width };
			thePanel.Location = new System.Drawing.Point(x, y);
			toolTip.SetToolTip(thePanel, color.name);
			this.Controls.Add(thePanel);
			//
			// Move the cursor to the next slot
			//
			if (y < (4 * (height + slot)))
			{
				// Don't need to change location at the end of a line
				y = y + height + slot;
			}
			else
			{
				// At the end of a line. Need to change pallette location
				y = border;
				x = x + width + slot;
			}
			// set the cell color from the palette
			thePanel.BackColor = color.color;
			// set events
			thePanel.MouseEnter += new System.EventHandler(this.OnMouseEnterPanel);
			thePanel.MouseLeave += new System.EventHandler(this.OnMouseLeavePanel);
			thePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDownPanel);
			thePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUpPanel);
			// OnPanelPaint redraws the plain frame on every repaint. Without it the frame drawn
			// through CreateGraphics would vanish whenever the panel is invalidated.
			thePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelPaint);
			return thePanel;
		}

		#region	[Events]
		/// <summary>
		/// If the "More colors..." button is pressed, the standard Colors dialog will
		/// be launched. Color choosen will be passed to the Colors property.
		/// </summary>
		private void moreColorsButton_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.FullOpen = true;
			// selectedColor and DialogResult change only when the system picker returns OK. If it
			// is cancelled, the palette dialog still closes with no color chosen.
			if (cd.ShowDialog() == DialogResult.OK) 
			{
				selectedColor = cd.Color;
				this.DialogResult = DialogResult.OK;
			}
			cd.Dispose();
			//
			// Close this dialog box
			//
			this.Close();
		}
		
		/// <summary>
		/// escape the color dialog box with esc key.
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion
		#region	[Panel events management]
		/// <summary>
		/// Draw a 3-D frame around the panel when the mouse is hovering on the panel.
		/// </summary>
		private void OnMouseEnterPanel(object sender, System.EventArgs e)
		{
			DrawPanel(sender, 1);
		}
                
		/// <summary>
		/// Return the panel to its normal state when the mouse is not hovering on 
		/// the panel.
		/// </summary>
		private void OnMouseLeavePanel(object sender, System.EventArgs e)
		{
			DrawPanel(sender, 0);
		}
		
		/// <summary>
		/// Flip the 3-D panel when first panel is pressed.
		/// </summary>		
		private void OnMouseDownPanel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only draws the pressed look. Selection waits for MouseUp, so pressing a swatch does
			// not commit until the button is released.
			DrawPanel(sender, 2);
		}
		
		/// <summary>
		/// Store the selected color and close the dialog box when the mouse is 
		/// released. No need to press the OK button again and this makes the program 
		/// more efficient.
		/// </summary>
		private void OnMouseUpPanel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Panel panel = (Panel)sender;
			// The swatch's own BackColor carries the chosen color, so no index lookup is needed.
			selectedColor = panel.BackColor;
			//
			// Close this dialog box
			//
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		
		/// <summary>
		/// Actual 3-D Panel drawing. state = 0 -> normal; = 1 -> 3D; =2 -> flip 3D	
		/// </summary>
		private void DrawPanel(object sender, byte state)
		{
			Panel panelObj = (Panel)sender;
			Graphics g = panelObj.CreateGraphics();

			Pen topLeftPen, bottomRightPen;
			if (state == 1)
			{
				topLeftPen = new Pen (SystemColors.ControlLightLight);
				bottomRightPen = new Pen (SystemColors.ControlDarkDark);
			} else if (state == 2)
			{
				topLeftPen = new Pen (SystemColors.ControlDarkDark);
				bottomRightPen = new Pen (SystemColors.ControlLightLight);
			} else
			{
				topLeftPen = new Pen (SystemColors.ControlDark);
				bottomRightPen = new Pen (SystemColors.ControlDark);
			}
     
			System.Drawing.Rectangle rectangle = panelObj.ClientRectangle;
     
			System.Drawing.Point topLeftCorner = new Point(rectangle.Left, rectangle.Top);
			// ClientRectangle.Right and Bottom are exclusive. On a 16-pixel panel the last
			// drawable pixel is 15, hence the -1.
			System.Drawing.Point topRightCorner = new Point(rectangle.Right - 1, rectangle.Top);
			System.Drawing.Point bottomLeftCorner = new Point(rectangle.Left, rectangle.Bottom - 1);
			System.Drawing.Point bottomRightCorner = new Point(rectangle.Right - 1, rectangle.Bottom - 1);
     
			g.DrawLine(topLeftPen, topLeftCorner, topRightCorner);
			g.DrawLine(topLeftPen, topLeftCorner, bottomLeftCorner);
			g.DrawLine(bottomRightPen, topRightCorner, bottomRightCorner);
			g.DrawLine(bottomRightPen, bottomLeftCorner, bottomRightCorner);
			topLeftPen.Dispose();
			bottomRightPen.Dispose();
			g.Dispose();
		}
		
		/// <summary>
		/// Panel re-paint event management. When Windows decides to repaint a panel 
		/// (eg. a window page is returned to original location), this procedure is 
		/// activated.
		/// </summary>
		private void OnPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			DrawPanel(sender, 0);
		}
		#endregion
	}
	/// <summary>
	/// Pairs a swatch color with its tooltip text.
	/// </summary>
	struct NamedColor
	{
		public Color color;
		public string name;
	}
}
