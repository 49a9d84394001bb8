/*
 * Picks the icon for a note from a multi-binding whose values arrive in a fixed order: a clipboard
 * flag, a note type, then the note itself. The clipboard flag outranks the type, and only Normal
 * and HelpNote have icons of their own.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using OrangeNote.Utility;

namespace OrangeNote.Converters
{
    [ValueConversion(typeof(Note), typeof(ImageSource))]
    public class NoteToIconConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // the third value is the note itself; without it there is nothing to show
            if (values.Length < 3 || values[2] == null)
                return null;

            // Both casts run before the clipboard check, so a first value that isn't a bool or a
            // second value that isn't a NoteType throws, even for a clipboard note.
            bool clipboard = (bool)values[0];
            NoteType noteType = (NoteType)values[1];

            // clipboard notes get their own icon
            if (clipboard)
                return IconLibrary.clipboardNoteIcon;

            switch (noteType)
            {
                case NoteType.Normal:
                    return IconLibrary.standardNoteIcon;

                case NoteType.HelpNote:
                    return IconLibrary.helpNoteIcon;

                // Any other NoteType throws instead of falling back to a default icon.
                default:
                    throw new ArgumentException("Unrecognized NoteType.", "value");
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
