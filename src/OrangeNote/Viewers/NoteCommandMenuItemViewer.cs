using System.Windows;
using System.Windows.Controls;

namespace OrangeNote.Viewers
{
    /// <summary>
    /// Shows a NoteCommand in a menu: captioned from the command, and checked where the command
    /// is a toggle that is on for the note given as CommandParameter.
    /// </summary>
    public class NoteCommandMenuItemViewer : MenuItem
    {
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            var command = Command as NoteCommand;
            if ((e.Property == CommandProperty || e.Property == CommandParameterProperty) && command != null)
            {
                Header = command.Text;
                var isChecked = command.IsChecked(CommandParameter as Note);
                IsCheckable = isChecked != null;
                IsChecked = isChecked == true;
            }
        }
    }
}
