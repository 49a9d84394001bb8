/*
 * Shows one Note as an editable sticky-note window and keeps the note's body, title, tags, colors,
 * text size, position, size and hotkey in step with the window. Construction runs Init, which
 * registers the note in App.Screen.openNoteIndex, saves a new note at once and wires the input
 * handlers. OnSourceInitialized then attaches the search-highlight and delete adorners and applies
 * the starting text size, and only after that does the initialized flag let slider and text
 * changes write back to the note. Closing saves a changed, writable body, and OnClosed unhooks the
 * note's events, drops it from the index and deletes it if both body and title are empty.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using OrangeNote.Classes;
using OrangeNote.Utility;
using OrangeNote.Extensions;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using Ookii.Dialogs.Wpf; using System.Threading.Tasks;
using System.Windows.Documents;
using System.ServiceModel;
using System.Windows.Interop;
using OrangeNote.Viewers;

namespace OrangeNote.Windows
{
    public partial class NoteWindow : Window, INotifyPropertyChanged
    {
        #region Constants

        /// <summary>
        /// OnClosing compares the body against this text, and a body still equal to it is not saved
        /// when the window closes.
        /// </summary>
        public const string FirstRunText = "This is your first note! To begin, just start typing.";

        #endregion

        #region Fields

        private SolidColorBrush textBrush;
        private TextHighlightAdorner highlighter;
        private DeleteBrushAdorner deleteBrush;
        /// <summary>
        /// Body captured in Init, with null read as an empty string; OnClosing saves only if the
        /// body differs from it, and Revert restores it.
        /// </summary>
        private String originalValue;
        /// <summary>
        /// Built anew by each RebuildTags call; OnPreviewKeyDown compares key presses against the
        /// HotKey of whichever instance is current.
        /// </summary>
        private Controls.KeyLink addTag_Link;

        /// <summary>
        /// False until the end of OnSourceInitialized, so the text sizes applied during setup
        /// neither autosize the font nor get written into Target.TextSize.
        /// </summary>
        bool initialized = false;

        #endregion

        #region events
        protected virtual void Changed(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Properties

        /// <summary>
        /// The note lives in DataContext so the XAML bindings read it directly; the setter also
        /// points the note's Window back here, which the Activated handler later reads through
        /// Target.Window.
        /// </summary>
        public Note Target
        {
            get
            {
                return (Note)this.DataContext;
            }
            set
            {
                this.DataContext = value;
                if (value != null) value.Window = this;
            }
        }

        bool _titleEdit;
        /// <summary>
        /// Only a real change raises the notification, so setting the current value does nothing;
        /// leaving edit mode does not copy the title back, because the LostKeyboardFocus handler in
        /// Init does that.
        /// </summary>
        public bool TitleEdit
        {
            get
            {
                return _titleEdit;
            }
            set
            {
                if (_titleEdit != value) {
                    _titleEdit = value;
                    if (_titleEdit)
                    {
                        // The edit box starts with the current title fully selected, so typing
                        // replaces it at once.
                        title_TextBox.Text = Target.Title;
                        title_TextBox.SelectAll();
                        Changed("TitleEdit");
                        title_TextBox.Focus();
                    }
                    else
                    {
                        Changed("TitleEdit");
                    }
                }
            }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Target is null here, so Init creates a new Note for this window.
        /// </summary>
        public NoteWindow()
        {
            Init();
            this.CenterOnCurrentScreen();
        }

        public NoteWindow(Note target)
        {
            // Target is set before Init so Init uses this note instead of creating a fresh one.
            Target = target;
            Init();
            // A note without a stored location opens centered on the current screen.
            if (target.Location != null)
            {
                this.WindowStartupLocation = WindowStartupLocation.Manual;
                this.Left = target.Location.Value.X;
                this.Top = target.Location.Value.Y;
            }
            else
            {
                this.CenterOnCurrentScreen();
            }
            if (target.Size != null)
            {
                this.Width = target.Size.Value.Width;
                this.Height = target.Size.Value.Height;
            }
            // Set after the stored size is applied, so the height follows the content while the
            // stored width is kept.
            SizeToContent = SizeToContent.Height;
        }
        #endregion

        void Init()
        {
            InitializeComponent();
            if (Target == null)
                Target = new Note();
            Target.Pinned = false;
            originalValue = Target.Body ?? "";
            // A new note is marked used and saved straight away, before any text is typed.
            if (Target.IsNew)
            {
                Target.Used();
                NoteBase.Instance.SaveNotes(new Note[] { Target });
            }
            // On the very first run the flag is cleared and the caret is left where it is; on
            // later runs the caret moves to the end of the existing text.
            if (Properties.Settings.Default.FirstRun)
            {
                Properties.Settings.Default.FirstRun = false;
            }
            else
            {
                textBox.Select(textBox.Text.Length, 0);
            }
            // The tag subscription waits for Loaded so RebuildTags can fill the tag bar once its
            // controls exist; OnClosed removes it again.
            Loaded += (sender, e) =>
                {
                    Target.Tags.CollectionChanged += new NotifyCollectionChangedEventHandler(Tags_CollectionChanged);
                    RebuildTags();
                };
            Activated += (sender, e) =>
            {
                // Activation marks the screen active only when the note's window is actually
                // visible.
                if (Target.Window.IsVisible)
                {
                    App.Screen.Active = true;
                }
            };
            // Read-only notes keep their text but lose the color pickers and title editing; Ctrl+T
            // is also blocked for them in OnPreviewKeyDown.
            if (Target.IsReadOnly)
            {
                textBox.IsReadOnly = true;
                color_icon.Visibility = Visibility.Collapsed;
                textColor_icon.Visibility = Visibility.Collapsed;
                title_link.IsEnabled = false;
            }


            textSizeSlider.PropertyChanged += new DependencyPropertyChangedEventHandler(textSizeSlider_PropertyChanged);
            // Add the target to the application
            App.Screen.openNoteIndex.Add(Target.Id, Target);
            // A text color setting that cannot be parsed as a color falls back to black.
            try
            {
                this.textBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(Properties.Settings.Default.TextColor));
            }
            catch
            {
                this.textBrush = Brushes.Black;
            }


            this.SizeChanged += (sender, e) =>
                {
                    this.MinWidth = 230;
                };

            // Leaving the title box commits its text as the title, ends edit mode and clears the
            // box; only a title that actually changed sets Disposable to false.
            title_TextBox.LostKeyboardFocus += (sender, e) =>
                {
                    bool titleChanged = Target.Title != title_TextBox.Text;
                    Target.Title = title_TextBox.Text;
                    TitleEdit = false;
                    title_TextBox.Text = "";
                    if (titleChanged) Target.Disposable = false;
                };

            // Escape in the body first clears a non-empty search, and a second Escape with the
            // search empty closes the window.
            textBox.PreviewKeyDown += (sender, e) =>
                {
                    switch (e.Key)
                    {
                        case Key.Escape:
                            if (string.IsNullOrEmpty(findBox.Text))
                            {
                                this.Close();
                            }
                            else
                                findBox.Text = "";
                            break;
                    }
                };

            findBox.PreviewKeyDown += (sender, e) =>
                {
                    switch (e.Key)
                    {
                        case Key.Escape:
                            Keyboard.Focus(textBox);
                            break;
                    }
                };

            // Deleting the note from elsewhere closes this window; OnClosed unhooks this handler.
            Target.Deleting += Target_Deleting;


            // AllowsTransparency can only be changed before the window is shown, so it is set
            // here, while the glass frame itself is extended later in OnSourceInitialized.
            if (Properties.Settings.Default.AeroGlass == true)
                AllowsTransparency = false;

        }


        /// <summary>
        /// Runs once the window has its native handle and visual tree, which the adorner layers and
        /// the glass frame need.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            highlighter = new TextHighlightAdorner(textBox);
            // The highlight brush follows the HighlightColor setting through a string-to-brush
            // converter, so changing the setting recolors the highlights live.
            Binding brushBinding = new Binding("HighlightColor");
            brushBinding.Source = OrangeNote.Properties.Settings.Default;
            brushBinding.Converter = new Converters.StringToSolidBrushConverter();

            highlighter.SetBinding(TextHighlightAdorner.HighlightBrushProperty, brushBinding);



            AdornerLayer layer;
            layer = AdornerLayer.GetAdornerLayer(textBox);
            layer.Add(highlighter);

            deleteBrush = new DeleteBrushAdorner(this.chrome.border);
            layer = AdornerLayer.GetAdornerLayer(this.chrome.border);
            layer.Add(deleteBrush);

            // Binding the search string to the find box means every keystroke there re-targets the
            // highlighted matches in the body.
            Binding findTextBinding = new Binding("Text");
            findTextBinding.Source = findBox;
            highlighter.SetBinding(TextHighlightAdorner.SearchStringProperty, findTextBinding);

            // Colors are applied only when a popup closes, taking whatever the picker holds at
            // that moment.
            noteColorPopup.Closed += (sender, args) =>
                {
                    Target.Color = noteColorPopup.picker.C.Color;
                };

            textColorPopup.Closed += (sender, args) =>
                {
                    Target.TextColor = textColorPopup.picker.C.Color;
                };

            if(Properties.Settings.Default.AeroGlass==true)
            {
                GlassHelper.ExtendGlassFrame(this, new Thickness(-1));
                chrome.Visibility = Visibility.Hidden;
            }

            // A stored per-note size wins; otherwise the settings choose between auto sizing and
            // the default fixed size. Because initialized is still false, these assignments do not
            // write a TextSize back to the note.
            if (Target.TextSize != null)
            {
                textSizeSlider.Value = Target.TextSize.Value;
            }
            else
            {
                textSizeSlider.Auto = Properties.Settings.Default.AutoSizeNoteText;
                if (!Properties.Settings.Default.AutoSizeNoteText)
                {
                    textSizeSlider.Value = Properties.Settings.Default.NoteTextSize;
                }
            }
            textBox.Focus();
            Keyboard.Focus(textBox);
            initialized = true;
        }

        public new void Hide()
        {
            base.Hide();
        }

        public new void Show()
        {
            base.Show();
        }

        void Tags_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RebuildTags();
        }

        void Target_Deleting(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the tag bar and builds one TagButton per tag, followed by the add-tag link; it
        /// runs on Loaded and again on every change to the tag collection.
        /// </summary>
        public void RebuildTags()
        {
            tagBar.Children.Clear();
            foreach (Tag t in Target.Tags)
            {
                Controls.TagButton tag = new Controls.TagButton()
                {
                    Margin = new Thickness(0, 0, 3, 2),
                    MinWidth = 20,
                    DataContext = t
                };
                tag.Click += new RoutedEventHandler(tag_Click);
                tag.Delete += new RoutedEventHandler(tag_Delete);
                tag.Accept += new RoutedEventHandler(tag_Accept);
                // Tab inside a tag accepts it and starts a new one, and is marked handled so focus
                // does not move on to the next control.
                tag.PreviewKeyDown += (sender, e) =>
                    {
                        switch (e.Key)
                        {
                            case Key.Tab:
                                tag_Accept(sender, null);    
                                AddTag_Click(sender, null);
                                e.Handled = true;
                                break;
                        }
                    };
                tag.LostKeyboardFocus += (sender, e) =>
                    {
                        Keyboard.Focus(this.textBox);
                    };
                // The tag text is two-way bound to the tag's Value, while read-only state and
                // color come from the note itself.
                tag.SetBinding(Controls.TagButton.TextProperty, new Binding("Value") { Mode = BindingMode.TwoWay });
                tag.SetBinding(Controls.TagButton.IsReadOnlyProperty, new Binding("IsReadOnly") { Source = Target });
                tag.SetBinding(Controls.TagButton.NoteColorProperty, new Binding("Color") { Source = Target, Converter = new Converters.ColorToSolidBrushConverter() });
                tagBar.Children.Add(tag);
            }
            addTag_Link = new Controls.KeyLink() { Text = "Add a tag", HotKey = new HotKey(System.Windows.Forms.Keys.G,false,true, false, false) };
            addTag_Link.Margin = new Thickness(2, -4, 0, 1);
            addTag_Link.Opacity = 0.4;
            addTag_Link.FontWeight = FontWeights.Bold;
            addTag_Link.FontStyle = FontStyles.Italic;
            addTag_Link.Click += AddTag_Click;
            tagBar.Children.Add(addTag_Link);
        }

        /// <summary>
        /// Forces the date and next-save labels to re-read their bound source values right away.
        /// </summary>
        public void UpdateTimes()
        {
            this.dateLabel.GetBindingExpression(TextBlock.TextProperty).UpdateTarget();
            this.nextSaveLabel.GetBindingExpression(Controls.KeyLink.TextProperty).UpdateTarget();
        }

        bool dragged = false;

        /// <summary>
        /// Turning Auto on recomputes the font size at once; a value change redraws the highlights
        /// so they match the new text size.
        /// </summary>
        void textSizeSlider_PropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.Property == Controls.TextSizeSlider.AutoProperty)
            {
                if (textSizeSlider.Auto)
                {
                    AutoSizeFont();
                }
            }
            else if (this.highlighter != null && e.Property == Controls.TextSizeSlider.ValueProperty)
            {
                this.highlighter.InvalidateVisual();
            }
            // After setup the note stores null for auto sizing and the slider value otherwise; for
            // example, switching to auto clears the note's own size so the settings decide again
            // next time.
            if (initialized)
                Target.TextSize = textSizeSlider.Auto ? (double?)null : textSizeSlider.Value;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
        }

        /// <summary>
        /// Hides the window first, then saves the body only if it is writable, changed since Init
        /// and not the first-run text.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            Hide();
            
            if (!Target.IsReadOnly)
            {
                if (Target.Body != originalValue && Target.Body != FirstRunText)
                {
                    // The note leaves openNoteIndex once closed, so it is saved now.
                    NoteBase.Instance.SaveNotes(new Note[] { Target });
                }
            }
            
            base.OnClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // The note outlives its window, so the window leaves the note's events.
            Target.Tags.CollectionChanged -= Tags_CollectionChanged;
            Target.Deleting -= Target_Deleting;
            App.Screen.openNoteIndex.Remove(Target.Id);
            // Closing the last open note marks the screen inactive.
            if (App.Screen.openNoteIndex.Count == 0) App.Screen.Active = false;
            base.OnClosed(e);

            // A note left with no body and no title is deleted on close; Deleting was unhooked
            // above, so this does not call Close again on this window.
            if (Target.Deleted == false && string.IsNullOrEmpty(Target.Body)
                && string.IsNullOrEmpty(Target.Title))
            {
                Target.Delete();
            }
            App.Screen.UpdateTrayIcon();

            App.UpdateProcessPriority();
        }

        void mouseMoveTimer_Tick(object sender, EventArgs e)
        {
            this.textBox.IsHitTestVisible = true;
        }

        #region Backup Methods

        /// <summary>
        /// Puts back the body captured when the window was initialized, discarding every edit made
        /// since.
        /// </summary>
        public void Revert()
        {
            Target.Body = originalValue;
        }

        #endregion

        /// <summary>
        /// DragMove only starts while the left button is still held, and returns once it is
        /// released.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            dragged = false;
            if (Mouse.LeftButton == MouseButtonState.Pressed)
                DragMove(); 
        }

        /// <summary>
        /// Every move, including those during a drag, is stored as the note's location.
        /// </summary>
        protected override void OnLocationChanged(EventArgs e)
        {
            dragged = true;
            base.OnLocationChanged(e);
            Target.Location = new Point(Left, Top);
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            Target.Size = new Size(this.Width, this.Height);
        }

        /// <summary>
        /// Autosizing waits for initialized so the stored or default size set during setup is not
        /// overridden; the highlights are redrawn on every edit.
        /// </summary>
        private void textBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (initialized)
                AutoSizeFont();
            if (this.highlighter != null)
                this.highlighter.InvalidateVisual();
        }

        /// <summary>
        /// Size is 100 / ln((length + 3) / 2) with integer halving, rounded to one decimal and then
        /// clamped to the Min/Max dynamic size settings. For example, 197 characters give 100, ln
        /// 100 ≈ 4.605, so about 21.7; an empty body gives ln 1 = 0, an infinite size, clamped to
        /// the maximum. The finally pairs each BeginAuto with EndAuto even if sizing throws.
        /// </summary>
        void AutoSizeFont()
        {
            if (textSizeSlider.Auto)
            {
                textSizeSlider.BeginAuto();
                try
                {
                    double size = Properties.Settings.Default.MaxDynamicTextSize;
                    try
                    {
                        var textLength = (textBox.Text.Length+3) / 2;
                        size = (1 / Math.Log(textLength)) * 100;
                        size = Math.Round(size, 1);
                    }
                    catch
                    {

                    }
                    size = Math.Min(Properties.Settings.Default.MaxDynamicTextSize, size);
                    size = Math.Max(Properties.Settings.Default.MinDynamicTextSize, size);
                    this.textBox.FontSize = size;
                }
                finally
                {
                    textSizeSlider.EndAuto();
                }
            }
        }

        private void CloseLink_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            // A text box left at reduced opacity is cleared and made fully opaque on the first key
            // press, whatever the key.
            if (textBox.Opacity != 1)
            {
                textBox.Clear();
                textBox.Opacity = 1;
            }

            switch (e.Key)
            {
                case Key.Return:
                    // IsExtendedKey is not public, so it is read by reflection; the numeric
                    // keypad's Enter is an extended key, so it closes the note just like
                    // Ctrl+Enter.
                    bool isExtendedKey = (bool)typeof(KeyEventArgs).InvokeMember("IsExtendedKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty, null, e, null);

                    // Equality means Ctrl must be the only modifier; plain Enter is left for the
                    // text box.
                    if (Keyboard.Modifiers == ModifierKeys.Control || isExtendedKey)
                    {
                        Close();
                        e.Handled = true;
                    }
                    break;
                case Key.Escape:
                    // Escaping the title box restores the old title before focus leaves, so the
                    // LostKeyboardFocus commit writes back the unchanged title.
                    if (title_TextBox.IsKeyboardFocused)
                    {
                        title_TextBox.Text = Target.Title;
                        textBox.Focus();
                    }
                    break;
                case Key.OemPlus:
                case Key.Add:
                    // Masking with Control allows other modifiers as well, so Ctrl+Shift with plus
                    // or minus also resizes.
                    if ((Keyboard.Modifiers & ModifierKeys.Control) > 0)
                    {
                        textSizeSlider.Larger();
                    }
                    break;
                case Key.OemMinus:
                case Key.Subtract:
                    if ((Keyboard.Modifiers & ModifierKeys.Control) > 0)
                    {
                        textSizeSlider.Smaller();
                    }
                    break;
            }
            // Only the first matching shortcut runs; the find, title and save shortcuts do not
            // mark the event handled, while the tab, tag and hotkey ones do.
            var hotKey = HotKey.FromKeyEventArgs(e, Keyboard.Modifiers);
            if (hotKey.Equals("Ctrl+F") || e.Key == Key.F3)
            {
                this.findBox.textBox.Focus();
                Keyboard.Focus(this.findBox.textBox);
            }
            else if (!Target.IsReadOnly && hotKey.Equals("Ctrl+T"))
            {
                TitleEdit = true;
            }
            else if (hotKey.Equals("Ctrl+S"))
            {
                App.Screen.SaveAll();
            }
            else if (hotKey.Equals("Ctrl+Tab"))
            {
                this.SendToBack();
                e.Handled = true;
            }
            else if (hotKey.Equals("Shift+Ctrl+Tab"))
            {
                App.Screen.CycleWindowsBackward();
                e.Handled = true;
            }

            else if (hotKey.Equals(addTag_Link.HotKey))
            {
                AddTag_Click(null, null);
                e.Handled = true;
            }
            else if (hotKey.Equals(hotKeyLink.HotKey))
            {
                HotKeyLink_Click(null, null);
                e.Handled = true;
            }

        }

        private void color_icon_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.noteColorPopup.Color = Target.Color;
            noteColorPopup.IsOpen = true;
        }

        private void textColor_icon_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.textColorPopup.Color = Target.TextColor;
            textColorPopup.IsOpen = true;
        }
        public event PropertyChangedEventHandler PropertyChanged;

        private void TitleLink_Click(object sender, RoutedEventArgs e)
        {
            TitleEdit = true;
        }

        /// <summary>
        /// Enter in the title box is swallowed and focus returns to the body, which commits the
        /// title through the LostKeyboardFocus handler.
        /// </summary>
        private void title_TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                textBox.Focus();
            }
        }

        

        /// <summary>
        /// The menu is rebuilt on every opening from the commands offered to note windows, with
        /// this note as each item's parameter, and anchored below the note icon.
        /// </summary>
        private void noteIconContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            var menu = noteContextMenu;
            menu.Items.Clear();
            foreach (var listItem in Note.GetCommands(NoteCommandOrigin.NoteWindow))
            {
                if (listItem.IsSeparator)
                {
                    menu.Items.Add(new Separator());
                }
                else
                {
                    menu.Items.Add(new OrangeNote.Viewers.NoteCommandMenuItemViewer()
                    {
                        CommandParameter = Target,
                        Command = listItem,
                    });
                }
            }
            menu.PlacementTarget = noteIcon;
            menu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
        }



        /// <summary>
        /// A left click opens the same menu, but does nothing while it is already showing.
        /// </summary>
        private void noteIconMouseButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (noteContextMenu.IsVisible) return;
            noteIconContextMenuOpening(null, null);
            this.noteContextMenu.IsOpen = true;
            e.Handled = true;
        }

        /// <summary>
        /// The note's current hotkey leaves the index first so it cannot clash with itself. If the
        /// recorded key belongs to another note, Yes clears that note's hotkey and entry, and No
        /// restores the previous key. For example, if note A holds a key and B records it, Yes
        /// leaves the index mapping that key to B. If recording fails, the previous key stays and
        /// is re-added at the end.
        /// </summary>
        private void hotKeyIcon_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (Target.HotKey != null)
                App.Screen.hotKeyIndex.Remove(Target.HotKey);

            HotKey prev = Target.HotKey;
            var recorder = new Viewers.KeyStrokeRecorder();
            var host = new WindowHost(recorder)
            {
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Owner = this
            };
            host.ShowDialog();
            if (recorder.Success) Target.HotKey = recorder.Target;
            if (Target.HotKey != null && App.Screen.hotKeyIndex.ContainsKey(Target.HotKey) && App.Screen.hotKeyIndex[Target.HotKey] != Target)
            {
                var dialogResult = App.ShowMessageBox(string.Format(
"The hotkey {0} is already assigned to the note “{1}”. Are you sure you want to change the binding to this note?",
                        Target.HotKey.ToString("+", true, false),
                        App.Screen.hotKeyIndex[Target.HotKey].DisplayTitle),
                    "Replace existing binding?",
                    TaskDialogIcon.Warning,
                    MessageBoxButton.YesNo);
                if (dialogResult.ButtonType == Ookii.Dialogs.Wpf.ButtonType.Yes)
                {
                    var otherNote = App.Screen.hotKeyIndex[Target.HotKey];
                    otherNote.HotKey = null;
                    App.Screen.hotKeyIndex.Remove(Target.HotKey);
                }
                else
                {
                    Target.HotKey = prev;
                }
            }
            if (Target.HotKey != null)
                App.Screen.hotKeyIndex.Add(Target.HotKey, Target);
        }

        private void HotKeyLink_Click(object sender, RoutedEventArgs e)
        {
            hotKeyIcon_MouseDown(null, null);
        }

        private void AutoSaveLabel_Click(object sender, RoutedEventArgs e)
        {
            App.Screen.SaveAll();
        }

        private void minimizeButton_MouseDown(object sender, MouseButtonEventArgs e)
        {
            WindowState = System.Windows.WindowState.Minimized;
        }

        private void closeButton_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clicking a tag searches the console for notes with that tag, using the "tag:" prefix.
        /// </summary>
        void tag_Click(object sender, RoutedEventArgs e)
        {
            App.Screen.Console.SetSearchText("tag:" + ((Controls.TagButton)sender).DataContext.ToString());
        }

        void tag_Delete(object sender, RoutedEventArgs e)
        {
            Target.RemoveTag(((Controls.TagButton)sender).DataContext as Tag);
        }

        /// <summary>
        /// The count includes the accepted button itself, so more than one means another tag shows
        /// the same text, and the accepted one is removed.
        /// </summary>
        void tag_Accept(object sender, RoutedEventArgs e)
        {
            var t = (Controls.TagButton)sender;
            if (tagBar.Children.OfType<Controls.TagButton>().Count(o => o.Text == t.Text) > 1)
            {
                Target.RemoveTag(t.DataContext as Tag);
            }
        }

        /// <summary>
        /// If a tag is already being edited and is still empty, it just leaves edit mode and no tag
        /// is added; a non-empty tag in edit mode lets a new tag be added.
        /// </summary>
        void AddTag_Click(object sender, RoutedEventArgs e)
        {
            foreach (var child in tagBar.Children.OfType<Controls.TagButton>())
            {
                if (child.EditMode == true)
                {
                    if (string.IsNullOrEmpty(child.Text))
                        child.EditMode = false;
                    else
                        break;
                    return;
                }
            }
            // Adding the tag is expected to rebuild the tag bar through the collection handler, so
            // the loop below can find the new, empty button and put it in edit mode.
            Target.AddTag(new Tag());
            foreach (var child in tagBar.Children.OfType<Controls.TagButton>())
            {
                if (child.DataContext.ToString() == "")
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        child.EditMode = true;
                    }));
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the note color popup preloaded with the current color, like the mouse-down handler
        /// does.
        /// </summary>
        private void color_icon_Click(object sender, RoutedEventArgs e)
        {
            this.noteColorPopup.Color = Target.Color;
            noteColorPopup.IsOpen = true;
        }

        private void textColor_icon_Click(object sender, RoutedEventArgs e)
        {
            this.textColorPopup.Color = Target.TextColor;
            textColorPopup.IsOpen = true;
        }
    }
}
