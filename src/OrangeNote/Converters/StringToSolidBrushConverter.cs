using System;
using System.Windows.Data;
using System.Windows.Media;

namespace OrangeNote.Converters
{
    /// <summary>
    /// A colour string, as ColorConverter reads it, to a solid brush (the search highlight).
    /// </summary>
    [ValueConversion(typeof(string), typeof(Brush))]
    public class StringToSolidBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (string.IsNullOrEmpty(value as string))
                return null;

            return new SolidColorBrush((Color)ColorConverter.ConvertFromString((string)value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var brush = value as SolidColorBrush;
            return brush == null ? null : brush.Color.ToString();
        }
    }
}
