using System.Windows;
using System.Windows.Controls;

namespace OrangeNote.Controls
{
    /// <summary>
    /// Interaction logic for CloseButton.xaml
    /// </summary>
    public partial class CloseButton : UserControl
    {
        public CloseButton()
        {
            // Must run first so the elements declared in CloseButton.xaml exist before use.
            InitializeComponent();
        }
    }
}
