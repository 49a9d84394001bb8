/*
 * Keeps one shared Lucene index of notes in a data folder and is the single place that opens,
 * writes, searches, moves and closes it. Each operation opens a fresh IndexModifier or
 * IndexSearcher on the Directory property and closes it before returning. The one exception is
 * GetSearchHits, which hands its searcher to the caller. Notes go in through SaveNotes, which
 * turns each note into a Document with NoteToDocument and replaces the earlier document with the
 * same id; Search turns hits back into notes. The analyzer field is shared state: CloseIndex
 * clears it and the DataDirectory setter restores it. NoteCount and IndexSize are refreshed after
 * writes and announced through PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Resources;
using System.ServiceModel;
using System.Windows;
using System.Windows.Media;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Microsoft.Win32;
using Ookii.Dialogs.Wpf;
using OrangeNote.Classes;
using OrangeNote.Extensions;
using OrangeNote.Properties;
using OrangeNote.Utility;
using OrangeNote.Viewers;

namespace OrangeNote {
    public class NoteBase : System.ComponentModel.INotifyPropertyChanged {

        #region Singleton Pattern
        /// <summary>
        /// Guards lazy creation so that concurrent first reads of Instance still build exactly one
        /// NoteBase.
        /// </summary>
        private static object _instance_lock = new object();
        private static NoteBase _instance;

        /// <summary>
        /// The first read runs the constructor, which may create the data folder and seed a new
        /// index with help notes.
        /// </summary>
        public static NoteBase Instance {
            get {
                lock (_instance_lock) {
                    if (_instance == null) {
                        _instance = new NoteBase();
                    }
                    return _instance;
                }
            }
        }
        #endregion

        /// <summary>
        /// Subkey under HKEY_CURRENT_USER that holds the custom data folder in the value named by
        /// dataDirectoryKeyName.
        /// </summary>
        public const string RegistryKeyBase = @"Software\Bramblewood Apps\OrangeNote\";
        public const string dataDirectoryKeyName = "DataDirectory";

        private FileSystemWatcher watcher;
        /// <summary>
        /// Set to true by the watcher on any file event in the data folder; this class never sets
        /// it back to false.
        /// </summary>
        public bool dataDirChanged = false;

        /// <summary>
        /// Read only, default data directory.
        /// </summary>
        public static string DefaultDataDirectory {
            get {
                // Always ends with a separator, for example the roaming AppData folder followed by
                // "OrangeNote" and a trailing backslash.
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + System.IO.Path.DirectorySeparatorChar + "OrangeNote" + System.IO.Path.DirectorySeparatorChar;
            }
        }

        public string DataDirectory {
            get {
                string ret = NoteBase.DefaultDataDirectory;

                // Without a verified license the registry is ignored and the default folder is
                // always used.
                if (!LicenseKey.Instance.Verified) return ret;

                try {
                    using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(NoteBase.RegistryKeyBase, false)) {
                        if (rk != null) {
                            object dd = rk.GetValue(dataDirectoryKeyName);
                            // A missing value (null) or a non-string value falls back to the
                            // default; registry errors are swallowed by the empty catch.
                            ret = dd as string ?? ret;
                        }
                    }
                } catch {
                }

                return ret;

            }
            set {
                // Without a verified license the assignment is silently dropped.
                if (!LicenseKey.Instance.Verified) return;

                if (this.DataDirectory != value) {
                    // True means the current folder's contents are moved to the new path; Switch
                    // sets it to false, so only the registry is re-pointed.
                    bool moveIndex = true;
                    try {
                        // The user is only asked when the target already holds an index; otherwise
                        // the move goes ahead without a prompt.
                        if (IndexReader.IndexExists(value)) {
                            // move index
                            // test for other index at new location 
                            var currentTime = DateTools.StringToDate(DateTools.TimeToString(Lucene.Net.Index.IndexReader.LastModified(this.Directory), DateTools.Resolution.MINUTE));
                            // Both timestamps are rounded down to the minute by round-tripping
                            // through a MINUTE-resolution string, so the dialog shows 14:37:00
                            // rather than 14:37:52.
                            var otherTime = DateTools.StringToDate(DateTools.TimeToString(Lucene.Net.Index.IndexReader.LastModified(value), DateTools.Resolution.MINUTE));

                            // Opened only to read the note count for the dialog, then closed at
                            // once.
                            var otherIndex = Lucene.Net.Index.IndexReader.Open(value);

                            var otherCount = otherIndex.NumDocs();
                            otherIndex.Close();

                            long otherSize = new DirectoryInfo(value).GetTotalSize();

                            // Stays Cancel when the dialog returns something other than the first
                            // three buttons, and the switch below then returns without changes.
                            MoveIndexMethod method = MoveIndexMethod.Cancel;

                            // Falls back to two chained Yes/No/Cancel message boxes where task
                            // dialogs are not available.
                            if (TaskDialog.OSSupportsTaskDialogs) {
                                TaskDialog taskDialog = new TaskDialog();
                                taskDialog.WindowTitle = "Move Index";
                                taskDialog.Content = @"Do you want to switch to the selected index and leave the current index where it is, overwrite the index with the current index, or merge the two indexes?";
                                taskDialog.MainInstruction = "There is already an index in this location.";
                                taskDialog.MainIcon = TaskDialogIcon.Information;
                                taskDialog.ButtonStyle = TaskDialogButtonStyle.CommandLinks;

                                // Format slots are out of order on purpose: {0} path, {2}
                                // formatted size, {1} note count, {3} rounded date.
                                var switchButton = new TaskDialogButton(string.Format("Switch to the selected index\n{0}\nSize: {2} ({1} notes)\nDate modified: {3}", value, otherCount, ByteSize.ToString(otherSize), otherTime.ToString()));
                                // Describes the index being moved, using this instance's cached
                                // NoteCount and IndexSize.
                                var overwriteButton = new TaskDialogButton(string.Format("Overwrite with the current index\n{0}\nSize: {2} ({1} notes)\nDate modified: {3}", this.DataDirectory, this.NoteCount, ByteSize.ToString(this.IndexSize), currentTime.ToString()));
                                var mergeButton = new TaskDialogButton("Merge the indexes\nMerge both indexes into the selected location.");
                                var cancelButton = new TaskDialogButton(ButtonType.Cancel);

                                taskDialog.Buttons.Add(switchButton);
                                taskDialog.Buttons.Add(overwriteButton);
                                taskDialog.Buttons.Add(mergeButton);
                                taskDialog.Buttons.Add(cancelButton);

                                var result = taskDialog.ShowDialog();
                                if (result == switchButton) {
                                    method = MoveIndexMethod.Switch;
                                } else if (result == overwriteButton) {
                                    method = MoveIndexMethod.Overwrite;
                                } else if (result == mergeButton) {
                                    method = MoveIndexMethod.Merge;
                                } else if (result == cancelButton) {
                                    return;
                                }
                            } else {
                                // Yes selects Switch and Cancel aborts. No asks a second question,
                                // where Yes selects Overwrite and No selects Merge.
                                var result = MessageBox.Show("There is already an index in this location.\n\nDo you want to switch to the selected index and leave the current index where it is? Select ‘No’ to either overwrite or merge the index.", "Move Index", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                                switch (result) {
                                    case MessageBoxResult.Yes:
                                        method = MoveIndexMethod.Switch;
                                        break;
                                    case MessageBoxResult.No:
                                        var overwriteResult = MessageBox.Show("Do you want to overwrite the selected index with the current index? Select ‘No’ to merge the two indexes into the selected location.", "Move Index", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                                        switch (overwriteResult) {
                                            case MessageBoxResult.Yes:
                                                method = MoveIndexMethod.Overwrite;
                                                break;
                                            case MessageBoxResult.No:
                                                method = MoveIndexMethod.Merge;
                                                break;
                                            case MessageBoxResult.Cancel:
                                                return;
                                        }
                                        break;
                                    case MessageBoxResult.Cancel:
                                        return;
                                }
                            }


                            switch (method) {
                                case MoveIndexMethod.Switch:
                                    moveIndex = false;
                                    break;
                                case MoveIndexMethod.Overwrite:
                                    // The recursive delete empties the target, so the move below
                                    // lands on a path that does not exist.
                                    System.IO.Directory.Delete(value, true);
                                    break;
                                case MoveIndexMethod.Merge:
                                    throw new NotImplementedException("Coming soon.");
                                case MoveIndexMethod.Cancel:
                                    return;
                            }
                        }

                        // Autosave is paused before the index closes and only resumes in the
                        // finally block, so a timed save does not run against the closed index
                        // during the move.
                        App.Screen.autoSaveTimer.Stop();
                        // Saves pending notes while the analyzer is still set, then drops the
                        // analyzer and unlocks the index so its folder can be moved.
                        this.CloseIndex(true);

                        // The move is made into a destination that does not exist yet. The
                        // non-recursive Delete only succeeds when the folder is empty, so a folder
                        // that still holds files is never removed here.
                        if (moveIndex) {
                            if (System.IO.Directory.Exists(value)) {
                                try {
                                    // If removal fails, for example because the folder holds
                                    // files, the catch re-enters this setter with an "OrangeNote
                                    // Data" subfolder. It adds a separator only when one is
                                    // missing, so D:\Sync becomes D:\Sync\OrangeNote Data\.
                                    System.IO.Directory.Delete(value);
                                } catch (Exception) {
                                    // try with another folder to see if this circumvents the issue.
                                    DataDirectory = value + (value.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? "" : System.IO.Path.DirectorySeparatorChar.ToString()) + "OrangeNote Data\\";


                                    // The nested assignment has already done the whole move.
                                    // Returning here still runs the finally block, which restarts
                                    // the timer and raises the change again.
                                    return;
                                }
                            }

                            App.Screen.DebugTerminal.Window.ShowFull();

                            Trace.WriteLine("Moving index...");
                            // DataDirectory still returns the old path here because the registry
                            // has not been updated yet. The move must therefore come before the
                            // registry write. MoveDirectory also moves to another drive, by copying.
                            Microsoft.VisualBasic.FileIO.FileSystem.MoveDirectory(this.DataDirectory, value);
                            Trace.WriteLine("Done.");
                        }

                        // CreateSubKey opens or creates the key. The new path is written only
                        // after MoveDirectory returns, so a failed move leaves the registry
                        // pointing at the old folder.
                        using(RegistryKey rk = Registry.CurrentUser.CreateSubKey(NoteBase.RegistryKeyBase)){
                            if (rk != null) {
                                rk.SetValue(NoteBase.dataDirectoryKeyName, value);
                            }
                        }

                        // After a Switch, clipboards are loaded from the newly selected index.
                        if (!moveIndex) {
                            App.Screen.LoadClipboards();
                        }

                    } finally {
                        // CloseIndex dropped the analyzer, which every later save and search needs.
                        this.analyzer = new Lucene.Net.Analysis.Standard.StandardAnalyzer();
                        App.Screen.autoSaveTimer.Start();
                        // Raises the event with "DataDirectory", the constant's value, which
                        // matches this property's name for bindings.
                        this.Changed(NoteBase.dataDirectoryKeyName);
                    }
                }

                // Runs even when the value did not change or the license check failed; the watcher
                // then follows whatever DataDirectory now returns.
                if (watcher != null)
                    this.watcher.Path = this.DataDirectory;
            }
        }

        /// <summary>
        /// Resolved from DataDirectory on every access. The false create flag opens the folder
        /// without erasing existing index files.
        /// </summary>
        private Lucene.Net.Store.Directory Directory {
            get {
                return Lucene.Net.Store.FSDirectory.GetDirectory(this.DataDirectory, false);
            }
        }

        /// <summary>
        /// While true, SaveNotes, DeleteNote and OptimizeIndex return at once without touching the
        /// index.
        /// </summary>
        public bool UpdatesDisabled {
            get {
                return updateCount > 0;
            }
        }

        /// <summary>
        /// Must be paired with EndDisableUpdates. Nesting works through the counter: Begin, Begin,
        /// End leaves 1, so updates stay disabled.
        /// </summary>
        public void BeginDisableUpdates() {
            this.updateCount++;
        }

        public void EndDisableUpdates() {
            this.updateCount--;
        }

        protected virtual void Changed(string propertyName) {
            // Copied to a local so that a handler removed between the null check and the call
            // cannot cause a null invocation.
            var ev = this.PropertyChanged;
            if (ev != null) {
                ev(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private int updateCount = 0; // reentrant
        private int _noteCount;
        private long? _indexSize;
        private Analyzer analyzer;

        public int NoteCount {
            get {
                return _noteCount;
            }
            private set {
                // Raises NoteCount only on a real change; the setter is private, so the count
                // comes only from index operations in this class.
                if (_noteCount != value) {
                    _noteCount = value;
                    Changed("NoteCount");
                }
            }
        }

        public long IndexSize {
            get {
                // Computed on first read from the folder size; after that it is refreshed by
                // UpdateIndexMetrics following writes.
                if (_indexSize == null)
                    UpdateIndexMetrics();

                return _indexSize.Value;
            }
            set {
                // Compares nullable values, so the first assignment, from null to a size, always
                // raises IndexSize.
                if (_indexSize != value) {
                    _indexSize = value;
                    Changed("IndexSize");
                }
            }
        }

        public NoteBase() {
            // The analyzer must exist before any writer or modifier below is created.
            this.analyzer = new Lucene.Net.Analysis.Standard.StandardAnalyzer();
            if (!System.IO.Directory.Exists(this.DataDirectory)) {
                System.IO.Directory.CreateDirectory(this.DataDirectory);
            }
            if (!IndexReader.IndexExists(Directory)) {
                // The true create flag writes an empty index. It is closed at once so its write
                // lock is released before SeedIndex saves notes.
                var writer = new Lucene.Net.Index.IndexWriter(this.Directory, analyzer, true);
                writer.Close();
                SeedIndex();
            }

            // Opened only to read DocCount for the initial NoteCount, then closed.
            var modifier = new Lucene.Net.Index.IndexModifier(this.Directory, analyzer, false);
            this.NoteCount = modifier.DocCount();

            modifier.Close();

            UpdateIndexMetrics();

            // set up watcher
            this.watcher = new FileSystemWatcher(DataDirectory);
            // Watches only the top folder, where the index files live; file creation, deletion,
            // size and write changes all set dataDirChanged.
            this.watcher.IncludeSubdirectories = false;
            watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.CreationTime;

            watcher.Changed += new FileSystemEventHandler(watcher_Changed);
            watcher.Created += new FileSystemEventHandler(watcher_Changed);
            watcher.Deleted += new FileSystemEventHandler(watcher_Changed);

            watcher.EnableRaisingEvents = true;
        }

        void watcher_Changed(object sender, FileSystemEventArgs e) {
            this.dataDirChanged = true;
        }

        private void SeedIndex() {
            // Loads help.xml from the application's resources and creates a HelpNote from each
            // Notes/Note element, then saves them all.
            var helpFileUri = new Uri("/Resources/help.xml", UriKind.Relative);
            var helpFileInfo = Application.GetResourceStream(helpFileUri);

            var doc = new System.Xml.XmlDocument();

            doc.Load(helpFileInfo.Stream);

            foreach (var node in doc.SelectNodes("Notes/Note").OfType<System.Xml.XmlNode>()) {
                Note.FromXmlNode(NoteType.HelpNote, node);
            }

            App.Screen.SaveAll();
        }

        public void CloseIndex(bool save) {
            // Order matters: the console is disposed and notes are saved while the analyzer still
            // exists, and only then is the analyzer dropped.
            App.Screen.DisposeConsole();
            if (save)
                App.Screen.SaveAll();

            Trace.WriteLine("Attempting to close all index file handles...");
            this.analyzer = null;

            // The lock state is only logged; Unlock then removes the write lock whether or not it
            // was held.
            if (IndexReader.IsLocked(Directory)) {
                Trace.WriteLine("Index is locked.");
            }
            IndexReader.Unlock(Directory);

            this.Directory.Close();
        }

        public Query Parse(string queryString) {
            // Free text is matched against body, tag and title. For example, "foo" becomes
            // +(body:foo tag:foo title:foo), plus -tag:help when help notes are hidden.
            QueryParser parser = new MultiFieldQueryParser(
                new string[] { "body", "tag", "title" },
                this.analyzer
           );
            BooleanQuery combinedCriteria = new BooleanQuery();

            // A malformed query string makes Parse throw before any criteria are combined.
            var txtCriteria = parser.Parse(queryString);
            combinedCriteria.Add(txtCriteria, BooleanClause.Occur.MUST);
            if (!Properties.Settings.Default.ShowHelpNotes) {
                // Help notes are excluded by their "help" tag term, not by the stored type field.
                var helpNoteExclusion = new TermQuery(new Term("tag", "help"));
                combinedCriteria.Add(helpNoteExclusion, BooleanClause.Occur.MUST_NOT);
            }
            return combinedCriteria;
        }

        public NoteCollection Search(string queryString, Filter filter, Sort sort, int? maxHits) {
            // parse the raw query string into a Query instance
            return Search(Parse(queryString), filter, sort, maxHits);
            
        }

        public NoteCollection Search(Query query, Filter filter, Sort sort, int? maxHits) {
            NoteCollection ret = new NoteCollection();

            IndexSearcher searcher = null;

            try {
                searcher = new IndexSearcher(this.Directory);
                Hits hits = searcher.Search(query, filter, sort);

                // A null maxHits returns every hit; maxHits 10 with 3 hits returns 3.
                int end = maxHits == null ? hits.Length() : Math.Min(maxHits.Value,
                      hits.Length());

                for (int i = 0; i < end; i++) {
                    // Each hit is turned into a note before the finally block closes the searcher.
                    ret.Add(Note.FromDocument(hits.Doc(i)));
                }
            } finally {
                if (searcher != null) searcher.Close();
            }

            return ret;
        }

        /// <summary>
        /// The caller owns the returned searcher. It must stay open while the lazily loaded Hits is
        /// read and be closed afterwards.
        /// </summary>
        public Hits GetSearchHits(Query query, Filter filter, Sort sort, out IndexSearcher searcher) {
            searcher = new IndexSearcher(this.Directory);
            return searcher.Search(query, filter, sort);
        }

        /// <summary>
        /// Looks up candidates by the body's hash term, then compares full bodies so that two
        /// different bodies with the same hash are not mixed up. Returns the first exact match, or
        /// null; body must not be null.
        /// </summary>
        public Note GetNoteFromBody(string body) {
            IndexSearcher searcher = new IndexSearcher(this.Directory);

            // Must use the same GetHashCode string that NoteToDocument stores in body.hash, or no
            // note will ever match.
            var hits = searcher.Search(new TermQuery(new Term("body.hash", body.GetHashCode().ToString())));

                for (int i = 0; i < hits.Length(); i++) {
                    if (hits.Doc(i).Get("body") == body) {
                        var ret = Note.Identify(new Guid(hits.Doc(i).Get("id")));
                        searcher.Close();
                        return ret;
                    }
                }
                searcher.Close();
            return null;
        }

        /// <summary>
        /// The modifier holds the index write lock until the caller closes it.
        /// </summary>
        public IndexModifier GetIndexModifier() {
            return new IndexModifier(this.Directory, analyzer, false);
        }

        // save a note
        public void SaveNotes(IEnumerable<Note> notes) {
            if (notes == null || this.UpdatesDisabled) return;

            IndexModifier indexer = null;

            // Counts consecutive IOException retries during shutdown; it is reset after a
            // successful save and when the user chooses to keep trying.
            int count = 0;

            bool retry = false;
            // Set once the user chooses to keep trying, so that a later success confirms the save
            // before the application exits.
            bool autoRetry = false;

            do {
                try {
                // A new modifier is opened on every attempt because the finally block closes the
                // previous one.
                indexer = this.GetIndexModifier();

                foreach (Note n in notes) {
                    // Delete-then-add makes each save an update by id; a note listed twice ends up
                    // with a single document.
                    indexer.DeleteDocuments(new Term("id", n.Id.ToString()));

                    var doc = NoteToDocument(n);

                    // register as current index document
                    if (n.IsActiveClipboard)
                    {
                        App.Screen.SetClipboard(n, true);
                    }

                    indexer.AddDocument(doc);
                    // Dirty is cleared as soon as the note's document is added.
                    n.Dirty = false;
                }
                this.NoteCount = indexer.DocCount();
                indexer.Flush();

                count = 0;

                
                if (App.Screen.ConsoleLoaded)
                    App.Screen.Console.Refresh(ConsoleWindow.RefreshTarget.IndexOnly);

                this.UpdateIndexMetrics();

                retry = false;

                    // show exit message
                    if (autoRetry)
                        App.ShowMessageBox("OrangeNote will now exit safely.", "The note index was successfuly saved.", TaskDialogIcon.Information);
                    
                } catch (System.IO.IOException) {
                    // Retries happen only while quitting: up to five automatic retries two seconds
                    // apart, then a Yes/No prompt. When not quitting, the failure is only logged
                    // and the loop ends.
                    if (App.Quitting)
                    {
                        if (count < 5)
                        {
                            count++;
                            retry = true;
                            System.Threading.Thread.Sleep(2000);
                        }
                        else if (App.ShowMessageBox("This could be due to another application (such as a synchronization service) using the files. Would you like to keep trying or abort and lose unsaved changes?\n\nClick ‘Yes’ to keep trying, ‘No’ to abort.", "Unable to save note index.", TaskDialogIcon.Warning, MessageBoxButton.YesNo).ButtonType == ButtonType.Yes)
                        {
                            count = 0;
                            retry = true;
                            autoRetry = true;
                        }
                        else {
                            
                            retry = false;
                        }
                    }
                    
                    // Logged on every IOException, including those that are retried.
                    Trace.WriteLine("Unable to save note index " + DateTime.Now);
                } catch {
                    // most problems with deleting can be solved with an index file reset.
                    // The optimize needs the write lock, so this modifier is closed first.
                    try {
                        if (indexer != null) indexer.Close();
                    } catch { }
                    indexer = null;
                    this.OptimizeIndex();
                } finally {
                    try {
                        // Close errors are swallowed. The general catch sets indexer to null, so a
                        // modifier it already closed is not closed again.
                        if (indexer != null) indexer.Close();
                    } catch { }
                }
            } while (retry);
        }

        public void UpdateIndexMetrics() {
            // The whole data folder is measured, so IndexSize includes any other files stored
            // there.
            this.IndexSize = new DirectoryInfo(this.DataDirectory).GetTotalSize();
        }

        /// <summary>
        /// Builds the stored and indexed form of a note. It has one side effect: a null Added is
        /// set on the note itself.
        /// </summary>
        public static Document NoteToDocument(Note note) {
            Document doc = new Document();

            DateTime now = DateTime.Now;

            // Untokenized, so the exact Term("id", ...) lookups in SaveNotes and DeleteNote match
            // it.
            doc.Add(new Field("id", note.Id.ToString(), Field.Store.YES, Field.Index.UN_TOKENIZED));

            // Note types other than HelpNote and Normal get no type field.
            switch (note.Type) {
                case NoteType.HelpNote:
                    doc.Add(new Field("type", "help", Field.Store.YES, Field.Index.UN_TOKENIZED));
                    break;
                case NoteType.Normal:
                    doc.Add(new Field("type", "normal", Field.Store.YES, Field.Index.UN_TOKENIZED));
                    break;
            }

            if (note.Added == null)
                note.Added = now;

            doc.Add(new Field("added", DateField.DateToString(note.Added.Value.ToUniversalTime()), Field.Store.YES, Field.Index.UN_TOKENIZED));
            // Dates are stored as UTC DateField strings. A missing Updated or LastChanged is
            // stored as now without being written back to the note.
            doc.Add(new Field("updated", DateField.DateToString((note.Updated ?? now).ToUniversalTime()), Field.Store.YES, Field.Index.UN_TOKENIZED));
            doc.Add(new Field("changed", DateField.DateToString((note.LastChanged ?? now).ToUniversalTime()), Field.Store.YES, Field.Index.UN_TOKENIZED));

            if (note.BodyChanged != null)
                doc.Add(new Field("bodychanged", DateField.DateToString(note.BodyChanged.Value.ToUniversalTime()), Field.Store.YES, Field.Index.UN_TOKENIZED));

            if (note.LastUsed != null)
                doc.Add(new Field("used", DateField.DateToString(note.LastUsed.Value.ToUniversalTime()), Field.Store.YES, Field.Index.UN_TOKENIZED));

            if (note.LastCopied != null)
                doc.Add(new Field("copied", DateField.DateToString(note.LastCopied.Value.ToUniversalTime()), Field.Store.YES, Field.Index.UN_TOKENIZED));

            if (note.Disposable)
                doc.Add(new Field("disposable", "yes", Field.Store.YES, Field.Index.UN_TOKENIZED));
            else
                doc.Add(new Field("disposable", "no", Field.Store.YES, Field.Index.UN_TOKENIZED));

            if (!string.IsNullOrEmpty(note.Title))
                doc.Add(new Field("title", note.Title, Field.Store.YES, Field.Index.TOKENIZED));

            if (!string.IsNullOrEmpty(note.Body)) {
                doc.Add(new Field("body", note.Body, Field.Store.YES, Field.Index.TOKENIZED));
                // The untokenized hash lets GetNoteFromBody find candidates by exact term instead
                // of searching tokenized body text.
                doc.Add(new Field("body.hash", note.Body.GetHashCode().ToString(), Field.Store.YES, Field.Index.UN_TOKENIZED));
            }

            if (!string.IsNullOrEmpty(note.Body)) { // store length as a numerically sortable field
                // prefix the number with 0s to a total of 10 digits
                // this ensures the "numeric" order by lexicographical
                doc.Add(new Field("length", note.Body.Length.ToString("0000000000"), Field.Store.YES, Field.Index.UN_TOKENIZED));
            }

            // multi-value tag field
            foreach (var tag in note.Tags) {
                // One untokenized field per tag, so each tag is matched as a whole term.
                doc.Add(new Field("tag", tag.Value, Field.Store.YES, Field.Index.UN_TOKENIZED));
            }

            if (note.HotKey != null) {
                // Index.NO fields are stored only to be read back and cannot be searched; the
                // indexed hotkey.exists marker makes notes with a hotkey findable.
                doc.Add(new Field("hotkey"         , note.HotKey        .ToString(), Field.Store.YES, Field.Index.NO));
                doc.Add(new Field("hotkey.exists"          , "yes"              , Field.Store.YES, Field.Index.UN_TOKENIZED));
            }

            if (note.Location != null) {
                doc.Add(new Field("window.location", note.Location     .ToString(), Field.Store.YES, Field.Index.NO));
            }

            if (note.Size != null) {
                doc.Add(new Field("window.size"    , note.Size         .ToString(), Field.Store.YES, Field.Index.NO));
            }

            try {
                // Color is stored only when it differs from the default setting. If the setting
                // cannot be converted, the empty catch drops the field.
                if (note.Color        != (Color) new ColorConverter().ConvertFrom(Properties.Settings.Default.NoteColor)) {
                    doc.Add(new Field("color"          , note.Color         .ToString(), Field.Store.YES, Field.Index.NO));
                }
            } catch {
            }

            try {
                if (note.TextColor    != (Color)new ColorConverter().ConvertFrom(Properties.Settings.Default.TextColor)) {
                    doc.Add(new Field("text.color"     , note.TextColor     .ToString(), Field.Store.YES, Field.Index.NO));
                }
            } catch {
            }

            // "auto" is written for a null text size, so the field is always present.
            if (note.TextSize != null)
                doc.Add(new Field("text.size"          , note.TextSize      .ToString(), Field.Store.YES, Field.Index.NO));
            else
                doc.Add(new Field("text.size"          , "auto"             , Field.Store.YES, Field.Index.NO));

            if (!string.IsNullOrEmpty(note.Font))
                doc.Add(new Field("font"           , note.Font, Field.Store.YES, Field.Index.NO));

            // stats fields
            doc.Add(new Field("pastecount"          , note.PasteCount    .ToString("0000000000"), Field.Store.YES, Field.Index.UN_TOKENIZED));
            // Counters use the same ten-digit padding as length so that they sort as text in
            // numeric order, for example 7 becomes "0000000007".
            doc.Add(new Field("opencount"           , note.OpenCount     .ToString("0000000000"), Field.Store.YES, Field.Index.UN_TOKENIZED));
            doc.Add(new Field("updatecount"         , note.UpdateCount   .ToString("0000000000"), Field.Store.YES, Field.Index.UN_TOKENIZED));
            // Only favorites get the field, so non-favorites have no favorite field at all.
            if (note.IsFavorite)
                doc.Add(new Field("favorite"            , "1", Field.Store.YES, Field.Index.UN_TOKENIZED));
            
            return doc;
        }

        public void DeleteNote(Note note) {
            if (this.UpdatesDisabled) return;

            try {
                // Shows the saving icon during the delete; the outer finally restores it even when
                // the delete throws.
                App.Screen.trayIcon.Icon = IconLibrary.appSaveIcon;

                IndexModifier modifier = new IndexModifier(this.Directory, analyzer, false);

                // Closed even when the delete fails, so the write lock is not left held.
                try {
                    modifier.DeleteDocuments(new Term("id", note.Id.ToString()));

                    modifier.Flush();

                    // Counted after the flush, so the deletion is included.
                    this.NoteCount = modifier.DocCount();
                } finally {
                    modifier.Close();
                }
                this.UpdateIndexMetrics();

                if (App.Screen.ConsoleLoaded) {
                    App.Screen.Console.Refresh();
                }
            } finally {
                // restore icon
                App.Screen.UpdateTrayIcon();
            }
        }

        /// <summary>
        /// Optimize needs the write lock, so it fails if another modifier on this index is still
        /// open. The time is stored as a plain string in the settings.
        /// </summary>
        public void OptimizeIndex() {
            if (this.UpdatesDisabled) return;
            Trace.WriteLine("Optimizing index...");
            IndexModifier modifier = new IndexModifier(this.Directory, analyzer, false);
            modifier.Optimize();
            modifier.Close();
            Properties.Settings.Default.LastOptimize = DateTime.Now.ToString();
            // Metrics are skipped while quitting, since nothing will show them.
            if (!App.Quitting)
                this.UpdateIndexMetrics();

            Trace.WriteLine("Done.");
        }

        private enum MoveIndexMethod {
            /// <summary>
            /// Cancel is listed first, so the enum's default value is Cancel.
            /// </summary>
            Cancel, Switch, Overwrite, Merge
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
