/*
 * Yields 0.0 when the second bound value is null, and otherwise the IsActiveClipboard value of the
 * Note in the first slot; conversion back is not supported.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace OrangeNote.Converters
{
	public class IsNoteCurrentClipboardConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (values[1] == null) return 0.0;
			Note note = (Note)values[0];
			return note.IsActiveClipboard;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
