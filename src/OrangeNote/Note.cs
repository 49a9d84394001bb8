using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Xml;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Search;
using OrangeNote.Utility;
using OrangeNote.Windows;

namespace OrangeNote
{
    public enum NoteType
    {
        Normal,
        HelpNote
    }

    /// <summary>
    /// A note. The program holds at most one Note object for an id: FromDocument and Identify
    /// return the object already held. Editing a stored property marks the note Dirty until
    /// NoteBase.SaveNotes writes it; the dirty notes are what Screen.SaveAll saves.
    /// </summary>
    public class Note : INotifyPropertyChanged
    {
        #region Registry

        /// <summary>
        /// Every note object alive, by id, so that a note is never held twice.
        /// </summary>
        private static readonly Dictionary<Guid, WeakReference<Note>> held = new Dictionary<Guid, WeakReference<Note>>();

        /// <summary>
        /// The notes with unsaved changes. Held strongly, so a changed note that no window or list
        /// shows is still saved.
        /// </summary>
        private static readonly HashSet<Note> dirtyNotes = new HashSet<Note>();

        private static Note Held(Guid id)
        {
            lock (held)
            {
                WeakReference<Note> reference;
                Note note;
                if (held.TryGetValue(id, out reference) && reference.TryGetTarget(out note))
                    return note;
                return null;
            }
        }

        private void Register()
        {
            lock (held)
            {
                held[_id] = new WeakReference<Note>(this);
            }
        }

        internal static List<Note> DirtyNotes()
        {
            lock (dirtyNotes)
            {
                return dirtyNotes.ToList();
            }
        }

        #endregion

        #region Fields

        private Guid _id;
        private NoteType _type;
        private DateTime? _added, _updated, _lastChanged, _bodyChanged, _lastUsed, _lastCopied;
        private bool _disposable;
        private string _title;
        private string _body;
        private HotKey _hotKey;
        private Point? _location;
        private Size? _size;
        private Color _color;
        private Color _textColor;
        private double? _textSize;
        private string _font;
        private int _pasteCount, _openCount, _updateCount;
        private bool _isFavorite;
        private bool _dirty;
        private bool _pinned;
        private NoteWindow _window;
        private readonly ObservableCollection<Tag> _tags = new ObservableCollection<Tag>();

        #endregion

        #region Constructors

        /// <summary>
        /// A new, unsaved note with the default colours. It is disposable until it gets a title.
        /// </summary>
        public Note()
            : this(Guid.NewGuid())
        {
            _disposable = true;
        }

        private Note(Guid id)
        {
            _id = id;
            DefaultColors();
            Register();
        }

        /// <summary>
        /// The colours of the NoteColor and TextColor settings, which a stored note only names
        /// where it differs from them.
        /// </summary>
        private void DefaultColors()
        {
            _color = DefaultColor(Properties.Settings.Default.NoteColor, Colors.LightYellow);
            _textColor = DefaultColor(Properties.Settings.Default.TextColor, Colors.Black);
        }

        private static Color DefaultColor(string setting, Color fallback)
        {
            try
            {
                return (Color)ColorConverter.ConvertFromString(setting);
            }
            catch
            {
                return fallback;
            }
        }

        /// <summary>
        /// A help note from a Notes/Note element of Resources/help.xml (Title, Body and Tag
        /// elements). It is left dirty, so the next SaveAll writes it to the index.
        /// </summary>
        public static Note FromXmlNode(NoteType type, XmlNode node)
        {
            var note = new Note();
            note._type = type;
            note._disposable = false;
            note._title = node.SelectSingleNode("Title")?.InnerText;
            note._body = node.SelectSingleNode("Body")?.InnerText;
            foreach (XmlNode tag in node.SelectNodes("Tag"))
                note.AddTag(new Tag { Value = tag.InnerText });
            note.Dirty = true;
            return note;
        }

        /// <summary>
        /// The note that an index document stores, read back as NoteBase.NoteToDocument wrote it.
        /// A note already held is returned as it is.
        /// </summary>
        public static Note FromDocument(Document doc)
        {
            var id = new Guid(doc.Get("id"));
            var existing = Held(id);
            if (existing != null) return existing;

            var note = new Note(id);
            note.Read(doc);
            return note;
        }

        /// <summary>
        /// Takes every stored field from the document, replacing what the note held (a merge
        /// from another index). Bindings are told that everything changed.
        /// </summary>
        internal void Read(Document doc)
        {
            _type = doc.Get("type") == "help" ? NoteType.HelpNote : NoteType.Normal;
            _added = ReadDate(doc, "added");
            _updated = ReadDate(doc, "updated");
            _lastChanged = ReadDate(doc, "changed");
            _bodyChanged = ReadDate(doc, "bodychanged");
            _lastUsed = ReadDate(doc, "used");
            _lastCopied = ReadDate(doc, "copied");
            _disposable = doc.Get("disposable") == "yes";
            _title = doc.Get("title");
            _body = doc.Get("body");
            _tags.Clear();
            foreach (var tag in doc.GetValues("tag"))
                AddTagQuietly(new Tag { Value = tag });
            _hotKey = HotKey.Parse(doc.Get("hotkey"));

            var pair = ReadPair(doc.Get("window.location"));
            _location = pair == null ? (Point?)null : new Point(pair[0], pair[1]);
            pair = ReadPair(doc.Get("window.size"));
            _size = pair == null ? (Size?)null : new Size(pair[0], pair[1]);

            DefaultColors();
            if (doc.Get("color") != null) _color = (Color)ColorConverter.ConvertFromString(doc.Get("color"));
            if (doc.Get("text.color") != null) _textColor = (Color)ColorConverter.ConvertFromString(doc.Get("text.color"));
            string textSize = doc.Get("text.size");
            _textSize = textSize == null || textSize == "auto" ? (double?)null : double.Parse(textSize, CultureInfo.CurrentCulture);
            _font = doc.Get("font");

            _pasteCount = ReadCount(doc, "pastecount");
            _openCount = ReadCount(doc, "opencount");
            _updateCount = ReadCount(doc, "updatecount");
            _isFavorite = doc.Get("favorite") == "1";
            Changed(null);
        }

        private static DateTime? ReadDate(Document doc, string field)
        {
            string value = doc.Get(field);
            return value == null ? (DateTime?)null : DateField.StringToDate(value).ToLocalTime();
        }

        private static int ReadCount(Document doc, string field)
        {
            string value = doc.Get(field);
            return value == null ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Point and Size texts as their ToString writes them in the current culture: a comma
        /// between the two numbers, or a semicolon where the comma is the decimal separator.
        /// </summary>
        private static double[] ReadPair(string value)
        {
            if (string.IsNullOrEmpty(value)) return null;
            char separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," ? ';' : ',';
            return value.Split(separator).Select(v => double.Parse(v, CultureInfo.CurrentCulture)).ToArray();
        }

        /// <summary>
        /// The note held for the id, or else the one stored in the index; null when neither has it.
        /// </summary>
        public static Note Identify(Guid id)
        {
            var note = Held(id);
            if (note != null) return note;
            return NoteBase.Instance.Search(new TermQuery(new Term("id", id.ToString())), null, null, 1).FirstOrDefault();
        }

        #endregion

        #region Stored properties

        public Guid Id
        {
            get { return _id; }
        }

        public NoteType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Stamped by the first save; null means the note was never saved.
        /// </summary>
        public DateTime? Added
        {
            get { return _added; }
            set { _added = value; }
        }

        public DateTime? Updated
        {
            get { return _updated; }
        }

        public DateTime? LastChanged
        {
            get { return _lastChanged; }
            set
            {
                _lastChanged = value;
                Dirty = true;
                Changed("Modified");
            }
        }

        public DateTime? BodyChanged
        {
            get { return _bodyChanged; }
            set
            {
                _bodyChanged = value;
                Dirty = true;
            }
        }

        public DateTime? LastUsed
        {
            get { return _lastUsed; }
        }

        public DateTime? LastCopied
        {
            get { return _lastCopied; }
        }

        public bool Disposable
        {
            get { return _disposable; }
            set
            {
                if (_disposable != value)
                {
                    _disposable = value;
                    Edited("Disposable");
                }
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    Edited("Title");
                    Changed("DisplayTitle");
                }
            }
        }

        public string Body
        {
            get { return _body; }
            set
            {
                if (_body != value)
                {
                    _body = value;
                    _bodyChanged = DateTime.Now;
                    Edited("Body");
                    Changed("DisplayTitle");
                }
            }
        }

        public ObservableCollection<Tag> Tags
        {
            get { return _tags; }
        }

        public HotKey HotKey
        {
            get { return _hotKey; }
            set
            {
                if (!Equals(_hotKey, value))
                {
                    _hotKey = value;
                    Edited("HotKey");
                }
            }
        }

        /// <summary>
        /// Where the note's window was last; moving a window is no edit of the note.
        /// </summary>
        public Point? Location
        {
            get { return _location; }
            set
            {
                if (_location != value)
                {
                    _location = value;
                    Dirty = true;
                }
            }
        }

        public Size? Size
        {
            get { return _size; }
            set
            {
                if (_size != value)
                {
                    _size = value;
                    Dirty = true;
                }
            }
        }

        public Color Color
        {
            get { return _color; }
            set
            {
                if (_color != value)
                {
                    _color = value;
                    Edited("Color");
                }
            }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set
            {
                if (_textColor != value)
                {
                    _textColor = value;
                    Edited("TextColor");
                }
            }
        }

        /// <summary>
        /// Null means the text is sized automatically.
        /// </summary>
        public double? TextSize
        {
            get { return _textSize; }
            set
            {
                if (_textSize != value)
                {
                    _textSize = value;
                    Edited("TextSize");
                }
            }
        }

        public string Font
        {
            get { return _font; }
        }

        public int PasteCount
        {
            get { return _pasteCount; }
        }

        public int OpenCount
        {
            get { return _openCount; }
        }

        public int UpdateCount
        {
            get { return _updateCount; }
        }

        public bool IsFavorite
        {
            get { return _isFavorite; }
            set
            {
                if (_isFavorite != value)
                {
                    _isFavorite = value;
                    Edited("IsFavorite");
                }
            }
        }

        #endregion

        #region State

        /// <summary>
        /// True while the note has changes that are not in the index yet.
        /// </summary>
        public bool Dirty
        {
            get { return _dirty; }
            set
            {
                if (_dirty != value)
                {
                    _dirty = value;
                    lock (dirtyNotes)
                    {
                        if (value) dirtyNotes.Add(this);
                        else dirtyNotes.Remove(this);
                    }
                    // One more update for each round of changes that a save writes.
                    if (value) _updateCount++;
                    Changed("Dirty");
                    Changed("SaveStatus");
                }
            }
        }

        public bool IsNew
        {
            get { return _added == null; }
        }

        /// <summary>
        /// Help notes can't be edited.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _type == NoteType.HelpNote; }
        }

        public bool Deleted { get; private set; }

        public bool IsActiveClipboard
        {
            get { return App.Screen != null && App.Screen.ActiveClipboard == this; }
        }

        public NoteWindow Window
        {
            get { return _window; }
            set
            {
                _window = value;
                if (_window != null) _window.Topmost = _pinned;
            }
        }

        /// <summary>
        /// A pinned note's window stays on top of other windows.
        /// </summary>
        public bool Pinned
        {
            get { return _pinned; }
            set
            {
                _pinned = value;
                if (_window != null) _window.Topmost = value;
                Changed("Pinned");
            }
        }

        /// <summary>
        /// The title, or else the first line of the body.
        /// </summary>
        public string DisplayTitle
        {
            get
            {
                if (!string.IsNullOrEmpty(_title)) return _title;
                string firstLine = (_body ?? "").Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.Length > 0);
                return string.IsNullOrEmpty(firstLine) ? "Untitled note" : firstLine;
            }
        }

        /// <summary>
        /// When the note was last changed, as the note window shows it.
        /// </summary>
        public string Modified
        {
            get
            {
                var time = _lastChanged ?? _updated ?? _added;
                if (time == null) return "New";
                var age = DateTime.Now - time.Value;
                if (age < TimeSpan.FromMinutes(1)) return "Changed just now";
                if (age < TimeSpan.FromHours(1)) return string.Format("Changed {0} min ago", (int)age.TotalMinutes);
                if (age < TimeSpan.FromDays(1)) return string.Format("Changed {0} h ago", (int)age.TotalHours);
                return "Changed " + time.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Whether the note is saved; clicking it in the note window saves now.
        /// </summary>
        public string SaveStatus
        {
            get { return _dirty ? "Save now" : "Saved"; }
        }

        #endregion

        #region Actions

        /// <summary>
        /// Records that the note was opened.
        /// </summary>
        public void Used()
        {
            _lastUsed = DateTime.Now;
            _openCount++;
            Dirty = true;
        }

        /// <summary>
        /// Records that the note's text went to the clipboard; pasted counts a copy the user asked
        /// for, not one captured from another program.
        /// </summary>
        internal void Copied(bool pasted)
        {
            _lastCopied = DateTime.Now;
            if (pasted) _pasteCount++;
            Dirty = true;
        }

        public void AddTag(Tag tag)
        {
            AddTagQuietly(tag);
            Edited("Tags");
        }

        private void AddTagQuietly(Tag tag)
        {
            tag.PropertyChanged += (sender, e) => Edited("Tags");
            _tags.Add(tag);
        }

        public void RemoveTag(Tag tag)
        {
            if (_tags.Remove(tag))
                Edited("Tags");
        }

        public event EventHandler Deleting;

        /// <summary>
        /// Closes the note's window and removes the note from the program and from the index.
        /// </summary>
        public void Delete()
        {
            if (Deleted) return;
            Deleted = true;
            // Deleting closes the note's window; a window that is closing already has left
            // openNoteIndex.
            if (Deleting != null && App.Screen != null && App.Screen.openNoteIndex.ContainsKey(_id))
                Deleting(this, EventArgs.Empty);

            if (App.Screen != null)
            {
                App.Screen.openNoteIndex.Remove(_id);
                if (_hotKey != null && App.Screen.hotKeyIndex.ContainsKey(_hotKey) && App.Screen.hotKeyIndex[_hotKey] == this)
                    App.Screen.hotKeyIndex.Remove(_hotKey);
                App.Screen.clipboardIndex.Remove(this);
                if (IsActiveClipboard)
                    App.Screen.ActiveClipboard = null;
            }
            Dirty = false;
            NoteBase.Instance.DeleteNote(this);
            lock (held)
            {
                held.Remove(_id);
            }
        }

        #endregion

        #region Commands

        private static readonly NoteCommand[] windowCommands = new[]
        {
            new NoteCommand("Copy", note =>
            {
                App.Screen.SetClipboard(note, false);
            }),
            NoteCommand.Separator,
            new NoteCommand("Pin on top", note => note.Pinned = !note.Pinned, note => note.Pinned),
            new NoteCommand("Favourite", note => note.IsFavorite = !note.IsFavorite, note => note.IsFavorite),
            NoteCommand.Separator,
            new NoteCommand("Delete", note => note.Delete())
        };

        /// <summary>
        /// The commands of a note's menu.
        /// </summary>
        public static IEnumerable<NoteCommand> GetCommands(NoteCommandOrigin origin)
        {
            return windowCommands;
        }

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// An edit: stamps the change times and marks the note for saving.
        /// </summary>
        private void Edited(string propertyName)
        {
            _updated = _lastChanged = DateTime.Now;
            Dirty = true;
            Changed(propertyName);
            Changed("Modified");
        }

        protected internal void Changed(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
