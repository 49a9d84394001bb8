/*
 * Hosts the console control in a WindowHost and wires two searches into it: search for notes,
 * which is the control's DataContext, and clipboardSearch for the clipboard list. When search
 * reports new Hits, ShowResults runs later on the dispatcher, turns each hit document into a Note
 * and sets them as the results list's source. Any note-base change rewrites the status line with
 * the note count and index size. Closing only hides the window until the app is quitting or
 * Dispose has run.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using OrangeNote.Classes;
using OrangeNote.Utility;
using OrangeNote.Windows;

namespace OrangeNote.Viewers
{
    /// <summary>
    /// The program's console: a live search of every note and the clipboard history. Opening an
    /// entry opens its note; closing the window only hides it.
    /// </summary>
    public partial class ConsoleWindow : UserControl, IDisposable
    {
        /// <summary>
        /// All refreshes both searches; IndexOnly refreshes only the note search and leaves the
        /// clipboard list as it is.
        /// </summary>
        public enum RefreshTarget
        {
            All,
            IndexOnly
        }

        private readonly Search search = new Search();
        private readonly ClipboardSearch clipboardSearch = new ClipboardSearch();
        private bool disposed;

        public ConsoleWindow()
        {
            InitializeComponent();
            DataContext = search;
            clipboard.DataContext = clipboardSearch;
            search.PropertyChanged += search_PropertyChanged;
            // The status update is queued on the dispatcher rather than run inside the handler, so
            // status is always written on the control's own thread.
            NoteBase.Instance.PropertyChanged += (sender, e) => Dispatcher.BeginInvoke(new Action(UpdateStatus));
            UpdateStatus();

            Window = new WindowHost(this) { Title = "OrangeNote™ console" };
            Window.Closing += (sender, e) =>
            {
                // Cancelling keeps the window alive, hidden, for the next ShowFull; once
                // App.Quitting or disposed is true the close goes through.
                e.Cancel = !App.Quitting && !disposed;
                if (e.Cancel) Window.Hide();
            };
            // Runs on every show and hide, so the process priority follows whether the console is
            // visible.
            Window.IsVisibleChanged += (sender, e) => App.UpdateProcessPriority();
        }

        public WindowHost Window { get; private set; }

        /// <summary>
        /// Shows the console and searches for the text.
        /// </summary>
        public void SetSearchText(string text)
        {
            Window.ShowFull();
            search.QueryString = text;
        }

        public void Refresh()
        {
            Refresh(RefreshTarget.All);
        }

        public void Refresh(RefreshTarget target)
        {
            search.Refresh();
            if (target == RefreshTarget.All)
                clipboardSearch.Refresh();
        }

        private void search_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Shown once the other handlers of the change have run.
            if (e.PropertyName == "Hits")
                Dispatcher.BeginInvoke(new Action(ShowResults));
        }

        private void ShowResults()
        {
            var hits = search.Hits;
            // A fresh collection is built and swapped in whole, so a null Hits leaves the results
            // list empty.
            var notes = new NoteCollection();
            if (hits != null)
            {
                try
                {
                    for (int i = 0; i < hits.Length(); i++)
                        notes.Add(Note.FromDocument(hits.Doc(i)));
                }
                catch (Exception e)
                {
                    // The searcher was closed by a newer search, which shows its own hits.
                    System.Diagnostics.Trace.WriteLine(e.Message);
                    // Returning before the assignment keeps the previous results in the list
                    // instead of showing a partial set.
                    return;
                }
            }
            results.ItemsSource = notes;
        }

        private void UpdateStatus()
        {
            status.Text = string.Format("{0} notes, {1}", NoteBase.Instance.NoteCount, ByteSize.ToString(NoteBase.Instance.IndexSize));
        }

        private void newNoteButton_Click(object sender, RoutedEventArgs e)
        {
            App.Screen.NewNote();
        }

        private void results_Open(object sender, RoutedEventArgs e)
        {
            var note = results.SelectedItem as Note;
            if (note != null) App.Screen.OpenNote(note);
        }

        /// <summary>
        /// A clipboard entry goes back on the clipboard.
        /// </summary>
        private void clipboard_Open(object sender, RoutedEventArgs e)
        {
            var note = clipboard.SelectedItem as Note;
            if (note != null) App.Screen.SetClipboard(note, false);
        }

        private void list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return) return;
            // Enter in either list opens that list's selected entry; from any other sender it
            // falls to the first result, and nothing opens if there are none. Handled is set in
            // every Enter case.
            if (sender == clipboard) clipboard_Open(sender, e);
            else if (sender == results) results_Open(sender, e);
            else if (results.Items.Count > 0)
            {
                // Enter in the search box opens the best match.
                results.SelectedIndex = 0;
                results_Open(sender, e);
            }
            e.Handled = true;
        }

        public void Dispose()
        {
            // The flag is set before Window.Close so the Closing handler lets this close through
            // instead of hiding the window.
            disposed = true;
            search.Dispose();
            clipboardSearch.Dispose();
            Window.Close();
        }
    }
}
