using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace OrangeNote.Backgrounds {
  /// <summary>
  /// A note's background, filled with the note's colour (its DataContext is the note). Like
  /// WindowChrome it drops its shadow while DisableEffects is set.
  /// </summary>
  public class NoteChrome : OrangeNote.Backgrounds.Chrome {
    internal Border border;
    private DropShadowEffect shadow;

    public NoteChrome() {
      shadow = new DropShadowEffect();
      shadow.Direction = 270.0;
      shadow.BlurRadius = 8.0;
      shadow.ShadowDepth = 2.0;

      border = new Border();
      border.Margin = new Thickness(4.0);
      border.CornerRadius = new CornerRadius(4.0);
      border.BorderBrush = new SolidColorBrush(Color.FromArgb(0x40, 0, 0, 0));
      border.BorderThickness = new Thickness(1.0);
      border.SetBinding(Border.BackgroundProperty, new Binding("Color") { Converter = new Converters.ColorToSolidBrushConverter() });
      border.Effect = (Properties.Settings.Default.DisableEffects ? null : shadow);
      Content = border;

      contentBorder = new Border();
      border.Child = contentBorder;

      Properties.Settings.Default.PropertyChanged += new PropertyChangedEventHandler(Default_PropertyChanged);
    }

    private void Default_PropertyChanged(object sender, PropertyChangedEventArgs e) {
      if (e.PropertyName == "DisableEffects") {
        border.Effect = (Properties.Settings.Default.DisableEffects ? null : shadow);
      }
    }
  }
}
