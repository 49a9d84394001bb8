/*
 * WPF user control code-behind whose constructor only loads the layout defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace OrangeNote.Viewers.Credits
{
    /// <summary>
    /// Interaction logic for ScrollingCredits.xaml
    /// </summary>
    public partial class ScrollingCredits : UserControl
    {
        public ScrollingCredits()
        {
            // Named XAML elements stay null until this generated call runs, so it must come first.
            InitializeComponent();
        }
    }
}
