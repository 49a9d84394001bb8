/*
 * Builds a popup that wraps a grid of colour swatches. ColorPicker makes one button per palette
 * entry; a click stores that colour in C and raises Picked, which ColorPickerPopup answers by
 * closing itself. The popup's Color reads and replaces the picker's C brush, so a colour set
 * before opening is what Color returns until a swatch is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace OrangeNote.Viewers
{
    /// <summary>
    /// A popup holding a colour picker; it closes when it loses focus or a colour is picked.
    /// </summary>
    public class ColorPickerPopup : Popup
    {
        internal ColorPicker picker;

        public ColorPickerPopup()
        {
            // With StaysOpen false the popup closes on a click outside it, and Mouse placement
            // opens it at the pointer.
            StaysOpen = false;
            Placement = PlacementMode.Mouse;
            picker = new ColorPicker();
            picker.Picked += (sender, e) => IsOpen = false;
            Child = new Border { Child = picker, Background = Brushes.White, BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1) };
        }

        /// <summary>
        /// The colour the picker starts with.
        /// </summary>
        public Color Color
        {
            get { return picker.C.Color; }
            set { picker.C = new SolidColorBrush(value); }
        }
    }

    /// <summary>
    /// A palette of swatches; C holds the colour picked.
    /// </summary>
    public class ColorPicker : UserControl
    {
        private static readonly string[] palette =
        {
            "#FFFFE4A0", "#FFFFF8B0", "#FFFFD0A0", "#FFFFB8B8", "#FFF0C0F0", "#FFD0C8FF",
            "#FFB8D8FF", "#FFB8F0F0", "#FFC8F0B8", "#FFFFFFFF", "#FFD0D0D0", "#FF808080",
            "#FF000000", "#FF800000", "#FFC04000", "#FF806000", "#FF006000", "#FF004080",
            "#FF000080", "#FF600080"
        };

        public SolidColorBrush C { get; set; }

        public event RoutedEventHandler Picked;

        public ColorPicker()
        {
            C = new SolidColorBrush(Colors.White);
            var swatches = new UniformGrid { Columns = 6, Margin = new Thickness(4) };
            foreach (var text in palette)
            {
                // Each entry is #AARRGGBB text; ConvertFromString turns it into a Color, and the
                // same text becomes the swatch's tooltip.
                var color = (Color)ColorConverter.ConvertFromString(text);
                var swatch = new Button { Width = 20, Height = 20, Margin = new Thickness(1), Background = new SolidColorBrush(color), ToolTip = text };
                // color is declared inside the loop, so each swatch's handler keeps its own value
                // rather than the last one.
                swatch.Click += (sender, e) =>
                {
                    C = new SolidColorBrush(color);
                    // The button's click arguments are passed on as the Picked arguments, with the
                    // picker as sender.
                    if (Picked != null) Picked(this, e);
                };
                swatches.Children.Add(swatch);
            }
            Content = swatches;
        }
    }
}
