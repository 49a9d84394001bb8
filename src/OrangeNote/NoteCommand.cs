using System;
using System.Windows.Input;

namespace OrangeNote
{
    /// <summary>
    /// Where a note's commands are shown.
    /// </summary>
    public enum NoteCommandOrigin
    {
        NoteWindow
    }

    /// <summary>
    /// One item of a note's command menu, run with the note as its parameter, or a separator.
    /// </summary>
    public class NoteCommand : ICommand
    {
        private readonly Action<Note> execute;
        private readonly Func<Note, bool> isChecked;

        public static readonly NoteCommand Separator = new NoteCommand(null, null);

        public NoteCommand(string text, Action<Note> execute, Func<Note, bool> isChecked = null)
        {
            Text = text;
            this.execute = execute;
            this.isChecked = isChecked;
        }

        public string Text { get; private set; }

        public bool IsSeparator
        {
            get { return execute == null; }
        }

        /// <summary>
        /// Whether the command is a toggle that is on for the note.
        /// </summary>
        public bool? IsChecked(Note note)
        {
            return isChecked == null ? (bool?)null : isChecked(note);
        }

        public bool CanExecute(object parameter)
        {
            var note = parameter as Note;
            return note != null && !note.Deleted && execute != null;
        }

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                execute((Note)parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
    }
}
