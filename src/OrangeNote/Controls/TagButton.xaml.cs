/*
 * Implements a tag chip that can be clicked, renamed in place and deleted, and reports each
 * outcome to its parent as a bubbling routed event. Four dependency properties each have a
 * coercion that returns the value unchanged and an empty virtual change hook. Renaming runs
 * through EditMode. Setting it true focuses the textBox part in the template of button and selects
 * its text. Setting it false raises Delete when that text is empty, or Accept otherwise, and the
 * remaining handlers only flip EditMode or raise these events.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;

namespace OrangeNote.Controls
{
    public partial class TagButton : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Text defaults to the empty string, and subclasses react to its changes by overriding
        /// OnTextChanged.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TagButton),
                                        new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.None, OnTextChanged, CoerceTextValue));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TagButton)d).OnTextChanged(e);
        }

        /// <summary>
        /// Besides real changes, this also runs once on Loaded with default arguments, whose
        /// OldValue and NewValue are null.
        /// </summary>
        protected virtual void OnTextChanged(DependencyPropertyChangedEventArgs e) { }

        private static object CoerceTextValue(DependencyObject d, object value)
        {
            return value;
        }

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(TagButton),
                                        new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, OnIsReadOnlyChanged, CoerceIsReadOnlyValue));
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        private static void OnIsReadOnlyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TagButton)d).OnIsReadOnlyChanged(e);
        }

        protected virtual void OnIsReadOnlyChanged(DependencyPropertyChangedEventArgs e) { }

        private static object CoerceIsReadOnlyValue(DependencyObject d, object value)
        {
            return value;
        }

        public static readonly DependencyProperty CaretColorProperty = DependencyProperty.Register("CaretColor", typeof(Brush), typeof(TagButton),
                                        new FrameworkPropertyMetadata(Brushes.White, FrameworkPropertyMetadataOptions.None, OnCaretColorChanged, CoerceCaretColorValue));
        public Brush CaretColor
        {
            get { return (Brush)GetValue(CaretColorProperty); }
            set { SetValue(CaretColorProperty, value); }
        }

        private static void OnCaretColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TagButton)d).OnCaretColorChanged(e);
        }

        protected virtual void OnCaretColorChanged(DependencyPropertyChangedEventArgs e) { }

        private static object CoerceCaretColorValue(DependencyObject d, object value)
        {
            return value;
        }

        /// <summary>
        /// NoteColor has no default brush, so it reads as null until it is set.
        /// </summary>
        public static readonly DependencyProperty NoteColorProperty = DependencyProperty.Register("NoteColor", typeof(Brush), typeof(TagButton),
                                        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, OnNoteColorChanged, CoerceNoteColorValue));
        public Brush NoteColor
        {
            get { return (Brush)GetValue(NoteColorProperty); }
            set { SetValue(NoteColorProperty, value); }
        }

        private static void OnNoteColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TagButton)d).OnNoteColorChanged(e);
        }

        protected virtual void OnNoteColorChanged(DependencyPropertyChangedEventArgs e) { }

        private static object CoerceNoteColorValue(DependencyObject d, object value)
        {
            return value;
        }

        #region PropertyChanged Event
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The handler is copied to a local first, so a subscriber removed between the null check
        /// and the call cannot cause a null invocation.
        /// </summary>
        protected virtual void Changed(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// EditMode is a plain property rather than a dependency property, so bindings learn of its
        /// changes only through PropertyChanged.
        /// </summary>
        private bool _editMode = false;
        public bool EditMode {
            get { return _editMode; }
            set { 
                // The equality check makes repeated sets harmless. Pressing Enter sets false and
                // raises Accept, and the focus loss that follows sets false again and raises
                // nothing, so one edit yields one Accept or Delete.
                if (_editMode != value)
                    {
                    _editMode = value;
                    Changed("EditMode");
                    // ApplyTemplate builds the template of button if needed, so that FindName can
                    // locate the textBox part inside it.
                    button.ApplyTemplate();
                    var textBox = button.Template.FindName("textBox", button) as TextBox;
                    if (_editMode)
                        {
                        Keyboard.Focus(textBox);
                        textBox.SelectAll();
                        }
                    else
                        {
                        // Leaving edit mode with no text means removing the tag: clearing the name
                        // and pressing Enter raises Delete instead of Accept.
                        if(string.IsNullOrEmpty(textBox.Text))
                            this.RaiseEvent(new RoutedEventArgs(DeleteEvent));
                        else
                            this.RaiseEvent(new RoutedEventArgs(AcceptEvent));
                        }
                    }
            }
        }

        /// <summary>
        /// Click, Delete and Accept bubble, so one container can handle them for all its tags and
        /// tell the tags apart by the event source.
        /// </summary>
        public static readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent("Click", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TagButton));
        public event RoutedEventHandler Click
        { 
            add{ AddHandler(ClickEvent, value); }
            remove{ RemoveHandler(ClickEvent, value); }
        }

        public static readonly RoutedEvent DeleteEvent = EventManager.RegisterRoutedEvent("Delete", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TagButton));
        public event RoutedEventHandler Delete
        {
            add { AddHandler(DeleteEvent, value); }
            remove { RemoveHandler(DeleteEvent, value); }
        }

        public static readonly RoutedEvent AcceptEvent = EventManager.RegisterRoutedEvent("Accept", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TagButton));
        public event RoutedEventHandler Accept
        {
            add { AddHandler(AcceptEvent, value); }
            remove { RemoveHandler(AcceptEvent, value); }
        }

        public TagButton()
        {
            // Once the control is loaded, this gives an override of OnTextChanged one chance to
            // sync with the initial Text.
            this.Loaded += (_,__) =>
            {
                this.OnTextChanged(default(DependencyPropertyChangedEventArgs));
            };
            this.IsVisibleChanged += (_, __) => { };
            InitializeComponent();
        }

        private void TagButton_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEvent(new RoutedEventArgs(TagButton.ClickEvent));
        }

        /// <summary>
        /// Marking the click handled stops it from bubbling further, so handlers above this point
        /// never see the delete press as an ordinary click.
        /// </summary>
        private void deleteButton_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEvent(new RoutedEventArgs(DeleteEvent));
            e.Handled=true;
        }

        private void Rename_Click(object sender, RoutedEventArgs e)
        {
            this.EditMode = true;
        }

        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEvent(new RoutedEventArgs(DeleteEvent));
        }

        /// <summary>
        /// Enter and Escape both just leave edit mode, so Escape does not restore the old name: the
        /// current text is accepted, or the tag is deleted if the text is empty. Handling the key
        /// keeps the text box from processing it.
        /// </summary>
        private void textBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch(e.Key)
            {
                case Key.Enter:
                case Key.Escape:
                    this.EditMode=false;
                    e.Handled=true;
                    break;
            }
        }

        /// <summary>
        /// Clicking elsewhere ends the edit and commits the text the same way Enter does.
        /// </summary>
        private void textBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            this.EditMode=false;
        }

        /// <summary>
        /// This runs on every visibility change, on hiding as well as showing, and each time it
        /// focuses the box and selects all of its text.
        /// </summary>
        private void textBox_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var textBox = (sender as TextBox);
            Keyboard.Focus(textBox);
            textBox.SelectAll();
        }

        /// <summary>
        /// This focuses the box if it finishes loading while EditMode is already true.
        /// </summary>
        private void textBox_Loaded(object sender, RoutedEventArgs e)
        {
            var textBox = (sender as TextBox);
            if(this.EditMode)
                {
                Keyboard.Focus(textBox);
                textBox.SelectAll();
                }
        }

        /// <summary>
        /// A mouse press on the delete button raises Delete directly, independently of
        /// deleteButton_Click.
        /// </summary>
        private void deleteButton_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.RaiseEvent(new RoutedEventArgs(DeleteEvent));
        }
    }
}
