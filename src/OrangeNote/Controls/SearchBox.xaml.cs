using System.Windows;
using System.Windows.Controls;

namespace OrangeNote.Controls
{
    /// <summary>
    /// A find box. Text follows the box's text as it is typed.
    /// </summary>
    public partial class SearchBox : UserControl
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(SearchBox),
                                        new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public SearchBox()
        {
            InitializeComponent();
        }
    }
}
