/*
 * Searches the notes held in Screen's clipboard index: the constructor uses that collection
 * directly, and Refresh wraps it in a new NoteCollection.
 */
namespace OrangeNote.Classes {
  class ClipboardSearch : Search {

    public ClipboardSearch() {
      Notes = App.Screen.clipboardIndex;
    }


    public override void Refresh() {
      Notes = new NoteCollection(App.Screen.clipboardIndex);
    }
  }
}
