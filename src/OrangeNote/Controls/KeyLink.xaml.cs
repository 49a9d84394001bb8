using System.Windows;
using System.Windows.Controls;
using OrangeNote.Utility;

namespace OrangeNote.Controls
{
    /// <summary>
    /// A link showing Text. Clicking it raises Hyperlink.Click, which bubbles to the containers,
    /// and Click. HotKey is the link's keyboard shortcut, shown in its tooltip.
    /// </summary>
    public partial class KeyLink : UserControl
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(KeyLink),
                                        new FrameworkPropertyMetadata(""));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private HotKey _hotKey;
        public HotKey HotKey
        {
            get { return _hotKey; }
            set
            {
                _hotKey = value;
                ToolTip = value == null ? null : value.ToString("+", false, false);
            }
        }

        public event RoutedEventHandler Click;

        public KeyLink()
        {
            InitializeComponent();
        }

        private void link_Click(object sender, RoutedEventArgs e)
        {
            if (Click != null)
                Click(this, e);
        }
    }
}
