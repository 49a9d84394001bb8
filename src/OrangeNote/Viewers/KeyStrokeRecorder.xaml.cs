/*
 * Captures one key combination: every key press is swallowed in preview, Esc or Enter ends the
 * capture, a lone modifier is ignored, and any other key plus the modifiers held at that moment
 * becomes a HotKey shown as text. Success and Target are read after the window closes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using OrangeNote.Utility;

namespace OrangeNote.Viewers
{
    /// <summary>
    /// Records the next key combination pressed. OK (or Enter once a combination is shown)
    /// closes with Success; Esc or Cancel closes without.
    /// </summary>
    public partial class KeyStrokeRecorder : UserControl
    {
        public KeyStrokeRecorder()
        {
            InitializeComponent();
            Loaded += (sender, e) => Keyboard.Focus(this);
        }

        public bool Success { get; private set; }

        public HotKey Target { get; private set; }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            // Marking every key as handled stops the buttons and other controls from acting on it,
            // so Enter or Space can't press a focused button by accident.
            e.Handled = true;
            // While Alt is held, WPF reports Key.System and puts the real key in SystemKey, so
            // Alt+F is read as F.
            Key key = e.Key == Key.System ? e.SystemKey : e.Key;
            switch (key)
            {
                case Key.Escape:
                    Finish(false);
                    return;
                case Key.Return:
                    if (Target != null) Finish(true);
                    return;
                case Key.LeftCtrl: case Key.RightCtrl: case Key.LeftShift: case Key.RightShift:
                case Key.LeftAlt: case Key.RightAlt: case Key.LWin: case Key.RWin:
                    // A modifier alone is no hotkey yet.
                    return;
            }
            Target = HotKey.FromKeyEventArgs(e, Keyboard.Modifiers);
            keys.Text = Target.ToString(" + ", false, false);
            okButton.IsEnabled = true;
        }

        private void Finish(bool success)
        {
            Success = success;
            System.Windows.Window.GetWindow(this).Close();
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            Finish(true);
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            Finish(false);
        }
    }
}
