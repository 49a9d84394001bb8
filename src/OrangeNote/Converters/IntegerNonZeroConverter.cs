/*
 * Turns an int into whether it is non-zero, or whether it is zero when Invert is set.
 */
using System;
using System.Windows.Data;

namespace OrangeNote.Converters
{
  [ValueConversion(typeof(int), typeof(bool))]
  public class IntegerNonZeroConverter : IValueConverter
  {
    public bool Invert { get; set; }

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Only a boxed int passes; a long, null or numeric string throws.
      if (!(value is int))
        throw new ArgumentException("Value passed to converter must be an integer.", "value");

      return Invert ? (int)value == 0 : (int)value != 0;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
