/*
 * Draws rounded window chrome: an outer black border with a drop shadow, around an inner border
 * filled with a dark gradient. DisableEffects decides between the shadow with a partly transparent
 * gradient and no shadow with an opaque one. The choice is made at construction and followed live
 * while the control is loaded.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;
using System.Windows.Media;
using System.ComponentModel;

namespace OrangeNote.Backgrounds {
  public class WindowChrome : OrangeNote.Backgrounds.Chrome {
    private Border outerBorder;
    private DropShadowEffect shadow;
    /// <summary>
    /// The effects brush has the same colours as nofxBrush but with alpha cc, so it is partly
    /// transparent. nofxBrush is fully opaque and is used when effects are disabled.
    /// </summary>
    private LinearGradientBrush effectBrush;
    private LinearGradientBrush nofxBrush;

    public WindowChrome() {
      shadow = new DropShadowEffect();
      shadow.Direction = 270.0;
      shadow.BlurRadius = 10.0;
      shadow.ShadowDepth = 3.0;

      // The gradient runs from the top down to 35% of the height. Past that point the last stop
      // colour fills the rest.
      nofxBrush = new LinearGradientBrush(
        new GradientStopCollection {
          new GradientStop((Color)new ColorConverter().ConvertFrom("#ff555555"), 0.0),
          new GradientStop((Color)new ColorConverter().ConvertFrom("#ff111111"), 1.0)
        },
        new Point(0.0, 0.0),
        new Point(0.0, 0.35));

      effectBrush = new LinearGradientBrush(
        new GradientStopCollection {
          new GradientStop((Color)new ColorConverter().ConvertFrom("#cc555555"), 0.0),
          new GradientStop((Color)new ColorConverter().ConvertFrom("#cc111111"), 1.0)
        },
        new Point(0.0, 0.0),
        new Point(0.0, 0.35));

      outerBorder = new Border();
      // The 8-unit margin leaves room around the outer border for the shadow, which has blur 10
      // and depth 3.
      outerBorder.Margin = new Thickness(8.0);
      outerBorder.BorderBrush = Brushes.Black;
      outerBorder.CornerRadius = new CornerRadius(8.0);
      outerBorder.BorderThickness = new Thickness(1.0);
      outerBorder.Effect = (Properties.Settings.Default.DisableEffects ? null : shadow);
      Content = outerBorder;

      contentBorder = new Border();
      contentBorder.Opacity = 1.0;
      contentBorder.CornerRadius = new CornerRadius(7.3);
      contentBorder.BorderBrush = (Brush)new BrushConverter().ConvertFrom("#aaaaaa");
      contentBorder.BorderThickness = new Thickness(0.5);
      contentBorder.Padding = new Thickness(0.5);
      contentBorder.Background = (Properties.Settings.Default.DisableEffects ? nofxBrush : effectBrush);
      outerBorder.Child = contentBorder;

      // Freezing makes these brushes read-only, so WPF doesn't track changes on them.
      // Default_PropertyChanged switches brushes by replacing the Background, never by editing a
      // brush.
      contentBorder.BorderBrush.Freeze();
      contentBorder.Background.Freeze();
      outerBorder.BorderBrush.Freeze();

      // Subscribes to the static settings object only while loaded, so a closed window's chrome
      // is not kept alive by it; a reload first catches up with DisableEffects.
      Loaded += delegate {
        Default_PropertyChanged(this, new PropertyChangedEventArgs("DisableEffects"));
        Properties.Settings.Default.PropertyChanged += new PropertyChangedEventHandler(Default_PropertyChanged);
      };
      Unloaded += delegate {
        Properties.Settings.Default.PropertyChanged -= new PropertyChangedEventHandler(Default_PropertyChanged);
      };
    }

    /// <summary>
    /// Only DisableEffects is handled. It switches the shadow and the background brush together so
    /// they stay consistent, and other settings are ignored.
    /// </summary>
    private void Default_PropertyChanged(object sender, PropertyChangedEventArgs e) {
      switch (e.PropertyName) {
        case "DisableEffects":
          if (Properties.Settings.Default.DisableEffects) {
            outerBorder.Effect = null;
            contentBorder.Background = nofxBrush;
          }
          else {
            outerBorder.Effect = shadow;
            contentBorder.Background = effectBrush;
          }
          break;
        default:
          
          break;
      }
    }
  }
}
