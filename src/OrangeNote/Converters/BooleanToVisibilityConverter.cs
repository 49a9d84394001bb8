/*
 * Maps a bool to Visibility: by default true gives Visible, and Invert makes false the visible
 * value instead. The other input gives Collapsed when Collapse is set, otherwise Hidden.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace OrangeNote.Converters
{
  /// <summary>
  /// Convert boolean to visibility based off the convert properties.
  /// </summary>
  [ValueConversion(typeof(bool), typeof(Visibility))]
  public class BooleanToVisibilityConverter : IValueConverter
  {
    public bool Invert { get; set; }
    public bool Collapse { get; set; }

    /// <summary>
    /// Any non-bool value, null included, throws; e.g. Invert true, Collapse false and input true
    /// give Hidden.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (!(value is bool))
        throw new ArgumentException("Value passed to converter must be a bool.", "value");

      if ((bool)value)
      {
        if (!Invert)
          return Visibility.Visible;
        if(Collapse)
          return Visibility.Collapsed;
        return Visibility.Hidden;
      }
      else
      {
        if (Invert)
          return Visibility.Visible;
        if(Collapse)
          return Visibility.Collapsed;
        return Visibility.Hidden;
      }
    }

    /// <summary>
    /// Binding back throws, so it supports only one-way bindings.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
