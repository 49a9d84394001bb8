using System.Windows;
using System.Windows.Controls;

namespace OrangeNote.Graphics
{
    /// <summary>
    /// Interaction logic for MinimizeButton.xaml
    /// </summary>
    public partial class MinimizeButton : UserControl
    {
        /// <summary>
        /// Visual layout comes only from MinimizeButton.xaml; this control adds no behaviour of its
        /// own.
        /// </summary>
        public MinimizeButton()
        {
            // Must run first in the constructor, because the markup-declared children do not exist
            // until it returns.
            InitializeComponent();
        }
    }
}
