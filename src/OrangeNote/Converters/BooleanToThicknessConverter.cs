/*
 * Turns a bool into a uniform Thickness, 6 on every side for true and 0 for false, for one-way
 * bindings only; a non-bool value throws ArgumentException.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace OrangeNote.Converters
{
	[ValueConversion(typeof(bool), typeof(Thickness))]
	public class BooleanToThicknessConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (!(value is bool))
				throw new ArgumentException("Value passed to Convert must be a bool.", "value");

			if ((bool)value)
				return new Thickness(6.0);

			return new Thickness(0.0);
		}

		public object ConvertBack(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
