using System.Windows;
using System.Windows.Controls;

namespace OrangeNote.Controls
{
    /// <summary>
    /// Interaction logic for LargeSpinner.xaml
    /// </summary>
    public partial class LargeSpinner : UserControl
    {
        public LargeSpinner()
        {
            // Loads the markup from LargeSpinner.xaml; the control has no logic of its own.
            InitializeComponent();
        }
    }
}
