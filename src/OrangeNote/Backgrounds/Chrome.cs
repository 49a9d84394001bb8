/*
 * A ContentControl base for window chrome whose XAML content goes into an inner border supplied by
 * a subclass. A subclass must assign contentBorder before Child is read or set. BackgroundOpacity
 * is a dependency property with a default of 1.0: changes go to an overridable hook, and coercion
 * passes the value through unchanged.
 */
using System.Windows.Controls;
using System.Windows;

namespace OrangeNote.Backgrounds {
  [System.Windows.Markup.ContentProperty("Child")]
  public abstract class Chrome : ContentControl {

    #region BackgroundOpacityProperty

    /// <summary>
    /// The change callback forwards to the virtual OnBackgroundOpacityChanged on the instance, so
    /// subclasses can react by overriding it.
    /// </summary>
    public static readonly DependencyProperty BackgroundOpacityProperty = DependencyProperty.Register("BackgroundOpacity", typeof(double), typeof(Chrome), new FrameworkPropertyMetadata(1.0, FrameworkPropertyMetadataOptions.None, OnBackgroundOpacityChanged, CoerceBackgroundOpacityValue));

    public double BackgroundOpacity {
      get {
        return (double)GetValue(Chrome.BackgroundOpacityProperty);
      }
      set {
        SetValue(Chrome.BackgroundOpacityProperty, value);
      }
    }

    private static void OnBackgroundOpacityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      ((Chrome)d).OnBackgroundOpacityChanged(e);
    }
    protected virtual void OnBackgroundOpacityChanged(DependencyPropertyChangedEventArgs e) {
    }

    private static object CoerceBackgroundOpacityValue(DependencyObject d, object value) {
      return value;
    }

    #endregion
    protected Border contentBorder;
    /// <summary>
    /// Reads and writes go straight to contentBorder, so XAML content set through the
    /// ContentProperty ends up inside the subclass's inner border.
    /// </summary>
    public UIElement Child {
      get {
        return contentBorder.Child;
      }
      set {
        contentBorder.Child = value;
      }
    }
  }
}
