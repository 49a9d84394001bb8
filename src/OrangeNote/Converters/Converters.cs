/*
 * Two WPF value converters for bindings. One shows placeholder text only while a TextBox is empty
 * and unfocused. The other turns a Color into a SolidColorBrush and back, using an application
 * resource when the color is null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace OrangeNote.Converters
{
    [ValueConversion(typeof(System.Windows.Controls.TextBox), typeof(Visibility))]
    public class TextBoxToInitialTextVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any value that is not a TextBox, including null, throws ArgumentException.
            if (!(value is System.Windows.Controls.TextBox))
                throw new ArgumentException("Value passed to converter must be a TextBox.", "value");

            // The placeholder shows only when the box is empty and unfocused; typing or focusing
            // hides it, and Hidden keeps its layout space.
            if (String.IsNullOrEmpty(((System.Windows.Controls.TextBox)value).Text) 
                && !((System.Windows.Controls.TextBox)value).IsFocused)
                return Visibility.Visible;
            
            return Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    [ValueConversion(typeof(System.Windows.Media.Color), typeof(System.Windows.Media.Brush))]
    public class ColorToSolidBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null color maps to the application's deleteBrush resource rather than to a new
            // brush.
            if (value == null)
                return App.Current.FindResource("deleteBrush");

            if (!(value is Color))
                throw new ArgumentException("Value passed to converter must be a Color.", "value");

            return new SolidColorBrush((Color)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return null;

            // Only a SolidColorBrush can be turned back into a Color; any other brush type throws.
            if (!(value is System.Windows.Media.SolidColorBrush))
                throw new ArgumentException("Value passed to ConvertBack() must be a SolidColorBrush.", "value");

            return ((System.Windows.Media.SolidColorBrush)value).Color;
        }
    }
}
