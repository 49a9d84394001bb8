using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Search;
using OrangeNote.Synchronization;
using OrangeNote.Utility;
using OrangeNote.Viewers;
using OrangeNote.Viewers.Registration;

namespace OrangeNote.Windows
{
    /// <summary>
    /// The program's main window: the full-screen dimming layer behind the notes, shown while the
    /// program is active. It holds the open notes, the hotkeys, the clipboard history, the tray
    /// icon and the viewers, and is reached everywhere as App.Screen.
    /// </summary>
    public class Screen : Window, INotifyPropertyChanged
    {
        public enum BalloonAction
        {
            Nothing
        }

        #region Fields

        public DispatcherTimer autoSaveTimer;
        public NoteCollection clipboardIndex = new NoteCollection();
        public HotKeyIndex hotKeyIndex;
        public Dictionary<Guid, Note> openNoteIndex = new Dictionary<Guid, Note>();
        public TrayIcon trayIcon;

        private readonly ImageSource normalIcon;
        private ConsoleWindow _console;
        private DebugTerminal _debugTerminal;
        private SettingsViewer _settingsViewer;
        private RegDialog _regDialog;
        private bool _active;
        private Note _activeClipboard;
        private DateTime? _lastCheck;
        /// <summary>
        /// Text the program put on the clipboard itself, which the clipboard listener doesn't take
        /// again.
        /// </summary>
        private string ownClipboardText;

        #endregion

        public Screen()
        {
            App.Screen = this;
            WindowStyle = WindowStyle.None;
            AllowsTransparency = true;
            Background = new SolidColorBrush(Color.FromArgb(0x80, 0, 0, 0));
            ShowInTaskbar = false;
            ShowActivated = false;
            Title = "OrangeNote";
            Left = SystemParameters.VirtualScreenLeft;
            Top = SystemParameters.VirtualScreenTop;
            Width = SystemParameters.VirtualScreenWidth;
            Height = SystemParameters.VirtualScreenHeight;
            // Clicking the dimmed screen leaves the notes.
            MouseDown += (sender, e) => Active = false;
            // Application.Run shows the main window; the layer stays hidden until a note is active.
            Loaded += (sender, e) => { if (!Active) Hide(); };

            normalIcon = (ImageSource)new ImageSourceConverter().ConvertFrom("pack://application:,,,/Resources/orange.ico");
            trayIcon = new TrayIcon { Icon = normalIcon };

            var handle = new WindowInteropHelper(this).EnsureHandle();
            hotKeyIndex = new HotKeyIndex(handle);
            HwndSource.FromHwnd(handle).AddHook(WndProc);
            AddClipboardFormatListener(handle);

            autoSaveTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(30) };
            autoSaveTimer.Tick += (sender, e) => SaveAll();

            Start();
        }

        /// <summary>
        /// Reopens the notes that were open at the last exit, or the first note on the first run,
        /// and starts the hotkeys, the clipboard history, autosave and the tray icon.
        /// </summary>
        private void Start()
        {
            bool firstRun = Properties.Settings.Default.FirstRun;

            // The inverse of App.Shutdown: ids and pinned flags stand at the same index.
            ArrayList ids = Properties.Settings.Default.OpenNotes ?? new ArrayList();
            ArrayList pinned = Properties.Settings.Default.OpenNotes_Pinned ?? new ArrayList();
            for (int i = 0; i < ids.Count; i++)
            {
                if (!(ids[i] is Guid)) continue;
                var note = Note.Identify((Guid)ids[i]);
                if (note == null || openNoteIndex.ContainsKey(note.Id)) continue;
                OpenNote(note);
                note.Pinned = i < pinned.Count && pinned[i] is bool && (bool)pinned[i];
            }

            if (firstRun)
            {
                var window = new NoteWindow();
                window.Show();
                window.textBox.Text = NoteWindow.FirstRunText;
                window.textBox.Opacity = 0.6;
            }

            foreach (Note note in NoteBase.Instance.Search(new TermQuery(new Term("hotkey.exists", "yes")), null, null, null))
            {
                if (note.HotKey != null && !hotKeyIndex.ContainsKey(note.HotKey))
                    hotKeyIndex.Add(note.HotKey, note);
            }

            LoadClipboards();
            autoSaveTimer.Start();
            trayIcon.Visibility = Visibility.Visible;

            if (App.Updated || Properties.Settings.Default.Updated)
            {
                TrayMessage("OrangeNote™ was updated", "You are now running version " + App.Version + ".", BalloonAction.Nothing);
                Properties.Settings.Default.Updated = false;
            }

            // Pull once the program has started (App.OnStartup clears old sync files first); the
            // sync on shutdown pushes.
            SyncHelper.Instance.AddProvider(new CalvoLinSyncProvider());
            Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() => SyncHelper.Instance.Synchronize(false)));
        }

        #region Notes

        public bool Active
        {
            get { return _active; }
            set
            {
                _active = value;
                if (value && !Properties.Settings.Default.DisableEffects)
                {
                    Show();
                    // The layer comes up on top; the notes are lifted back above it.
                    foreach (var note in openNoteIndex.Values.Where(n => n.Window != null))
                    {
                        note.Window.Topmost = true;
                        note.Window.Topmost = note.Pinned;
                    }
                }
                else
                {
                    Hide();
                }
                App.UpdateProcessPriority();
            }
        }

        public int NumOpenNotes
        {
            get { return openNoteIndex.Count; }
        }

        public int NumPinnedNotes
        {
            get { return openNoteIndex.Values.Count(n => n.Pinned); }
        }

        /// <summary>
        /// Opens the note in its window, or brings its open window forward.
        /// </summary>
        public void OpenNote(Note note)
        {
            if (openNoteIndex.ContainsKey(note.Id) && note.Window != null)
            {
                note.Window.Show();
                if (note.Window.WindowState == WindowState.Minimized)
                    note.Window.WindowState = WindowState.Normal;
                note.Window.Activate();
                return;
            }
            new NoteWindow(note).Show();
        }

        public void NewNote()
        {
            new NoteWindow().Show();
        }

        /// <summary>
        /// Saves every note with unsaved changes, showing the save icon meanwhile, and refreshes
        /// the times the open notes show.
        /// </summary>
        public void SaveAll()
        {
            var dirty = Note.DirtyNotes();
            if (dirty.Count > 0)
            {
                trayIcon.Icon = IconLibrary.appSaveIcon;
                try
                {
                    NoteBase.Instance.SaveNotes(dirty);
                }
                finally
                {
                    UpdateTrayIcon();
                }
            }
            foreach (var note in openNoteIndex.Values.Where(n => n.Window != null).ToList())
                note.Window.UpdateTimes();
        }

        /// <summary>
        /// Brings the note window that is behind the others to the front: the reverse of
        /// Ctrl+Tab's SendToBack.
        /// </summary>
        public void CycleWindowsBackward()
        {
            var windows = openNoteIndex.Values.Where(n => n.Window != null && n.Window.IsVisible)
                .ToDictionary(n => new WindowInteropHelper(n.Window).Handle, n => n.Window);
            NoteWindow last = null;
            for (IntPtr h = GetTopWindow(IntPtr.Zero); h != IntPtr.Zero; h = GetWindow(h, GW_HWNDNEXT))
            {
                NoteWindow w;
                if (windows.TryGetValue(h, out w)) last = w;
            }
            if (last != null) last.Activate();
        }

        #endregion

        #region Clipboard history

        /// <summary>
        /// The note whose text is on the clipboard now.
        /// </summary>
        public Note ActiveClipboard
        {
            get { return _activeClipboard; }
            set
            {
                var previous = _activeClipboard;
                _activeClipboard = value;
                if (previous != null) previous.Changed("IsActiveClipboard");
                if (value != null) value.Changed("IsActiveClipboard");
            }
        }

        /// <summary>
        /// With byUser (false here) a user's choice: the note's text goes on the clipboard and the
        /// note becomes the active entry, without being captured a second time. With true a saved
        /// note only takes its place again as the active entry of the history.
        /// </summary>
        public void SetClipboard(Note note, bool b)
        {
            if (!b)
            {
                ownClipboardText = note.Body ?? "";
                try
                {
                    Clipboard.SetText(ownClipboardText);
                }
                catch (COMException)
                {
                    // Another program holds the clipboard; the note still becomes the active entry.
                }
                note.Copied(true);
            }
            ToFrontOfHistory(note);
            ActiveClipboard = note;
        }

        private void ToFrontOfHistory(Note note)
        {
            int index = clipboardIndex.IndexOf(note);
            if (index > 0) clipboardIndex.Move(index, 0);
            else if (index < 0) clipboardIndex.Insert(0, note);
            // The console's Clipboard list may hold a copy of the history, so it is taken again.
            if (index != 0 && ConsoleLoaded) Console.Refresh();
        }

        /// <summary>
        /// Text copied in any program becomes the active clipboard note: the note with that exact
        /// text, or a new disposable one.
        /// </summary>
        private void Capture()
        {
            string text = ClipboardText();
            if (text == null) return;
            bool own = text == ownClipboardText;
            ownClipboardText = null;
            if (text.Length == 0 || own) return;

            var note = NoteBase.Instance.GetNoteFromBody(text);
            if (note == null)
                note = new Note { Body = text };
            note.Copied(false);
            ToFrontOfHistory(note);
            ActiveClipboard = note;
            NoteBase.Instance.SaveNotes(new[] { note });
        }

        /// <summary>
        /// Fills the history from the index: the notes that have been copied, most recent first.
        /// </summary>
        public void LoadClipboards()
        {
            var query = new RangeQuery(new Term("copied", DateField.MIN_DATE_STRING()), new Term("copied", DateField.MAX_DATE_STRING()), true);
            var notes = NoteBase.Instance.Search(query, null, null, null).OrderByDescending(n => n.LastCopied).ToList();
            clipboardIndex.Clear();
            foreach (var note in notes)
                clipboardIndex.Add(note);

            string current = ClipboardText();
            ActiveClipboard = notes.FirstOrDefault(n => n.Body == current);
        }

        /// <summary>
        /// The text on the clipboard, or null when it holds none or another program holds it.
        /// </summary>
        private static string ClipboardText()
        {
            try
            {
                return Clipboard.ContainsText() ? Clipboard.GetText() : null;
            }
            catch (COMException)
            {
                return null;
            }
        }

        #endregion

        #region Viewers

        public ConsoleWindow Console
        {
            get
            {
                if (_console == null)
                    _console = new ConsoleWindow();
                return _console;
            }
        }

        public bool ConsoleLoaded
        {
            get { return _console != null; }
        }

        public void DisposeConsole()
        {
            if (_console != null)
            {
                _console.Dispose();
                _console = null;
            }
        }

        public DebugTerminal DebugTerminal
        {
            get
            {
                if (_debugTerminal == null)
                    _debugTerminal = new DebugTerminal();
                return _debugTerminal;
            }
        }

        public bool DebugTerminalLoaded
        {
            get { return _debugTerminal != null; }
        }

        public SettingsViewer SettingsViewer
        {
            get
            {
                if (_settingsViewer == null)
                {
                    _settingsViewer = new SettingsViewer();
                    _settingsViewer.Window.Closed += (sender, e) => _settingsViewer = null;
                }
                return _settingsViewer;
            }
        }

        public bool SettingsViewerInstantiated
        {
            get { return _settingsViewer != null; }
        }

        /// <summary>
        /// Opens the registration wizard, or brings the open one forward.
        /// </summary>
        public void OpenRegisterDialog()
        {
            if (_regDialog == null)
            {
                _regDialog = new RegDialog();
                _regDialog.Window.Closed += (sender, e) => _regDialog = null;
            }
            _regDialog.Window.ShowFull();
        }

        /// <summary>
        /// When updates were last looked for.
        /// </summary>
        public DateTime? LastCheck
        {
            get { return _lastCheck; }
            set
            {
                _lastCheck = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("LastCheck"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Tray icon

        /// <summary>
        /// Puts back the normal icon after the save icon.
        /// </summary>
        public void UpdateTrayIcon()
        {
            trayIcon.Icon = normalIcon;
        }

        public void TrayMessage(string title, string text, BalloonAction action)
        {
            trayIcon.ShowBalloon(title, text);
        }

        #endregion

        #region Window messages

        const int WM_HOTKEY = 0x0312;
        const int WM_CLIPBOARDUPDATE = 0x031D;
        const uint GW_HWNDNEXT = 2;

        [DllImport("user32.dll", SetLastError = true)]
        static extern bool AddClipboardFormatListener(IntPtr hwnd);

        [DllImport("user32.dll")]
        static extern IntPtr GetTopWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        static extern IntPtr GetWindow(IntPtr hWnd, uint uCmd);

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            switch (msg)
            {
                case WM_CLIPBOARDUPDATE:
                    Capture();
                    break;
                case WM_HOTKEY:
                    var note = hotKeyIndex.FromId(wParam.ToInt32());
                    if (note != null) OpenNote(note);
                    handled = true;
                    break;
            }
            return IntPtr.Zero;
        }

        #endregion
    }

    /// <summary>
    /// The notes by hotkey. Each key is registered as a system-wide hotkey on the screen's window
    /// while it is in the index.
    /// </summary>
    public class HotKeyIndex : Dictionary<HotKey, Note>
    {
        private readonly IntPtr handle;
        private readonly Dictionary<HotKey, int> ids = new Dictionary<HotKey, int>();
        private int nextId = 1;

        public HotKeyIndex(IntPtr handle)
        {
            this.handle = handle;
        }

        public new void Add(HotKey key, Note note)
        {
            base.Add(key, note);
            int id = nextId++;
            ids[key] = id;
            uint modifiers = (key.Alt ? 1u : 0) | (key.Ctrl ? 2u : 0) | (key.Shift ? 4u : 0) | (key.Win ? 8u : 0);
            if (!RegisterHotKey(handle, id, modifiers, (uint)key.Key))
                System.Diagnostics.Trace.WriteLine("The hotkey " + key + " is taken by another program.");
        }

        public new bool Remove(HotKey key)
        {
            int id;
            if (ids.TryGetValue(key, out id))
            {
                UnregisterHotKey(handle, id);
                ids.Remove(key);
            }
            return base.Remove(key);
        }

        internal Note FromId(int id)
        {
            var key = ids.FirstOrDefault(pair => pair.Value == id).Key;
            return key == null ? null : this[key];
        }

        [DllImport("user32.dll", SetLastError = true)]
        static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll", SetLastError = true)]
        static extern bool UnregisterHotKey(IntPtr hWnd, int id);
    }
}
