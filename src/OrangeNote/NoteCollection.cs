using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace OrangeNote
{
    /// <summary>
    /// A list of notes: search results and the clipboard history.
    /// </summary>
    public class NoteCollection : ObservableCollection<Note>
    {
        public NoteCollection()
        {
        }

        /// <summary>
        /// Copies the notes into a new list.
        /// </summary>
        public NoteCollection(IEnumerable<Note> notes)
            : base(notes)
        {
        }
    }
}
