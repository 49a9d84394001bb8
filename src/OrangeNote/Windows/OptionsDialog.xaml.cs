/*
 * Code-behind for an options dialog window whose constructor only builds the layout declared in
 * its XAML.
 */
using System.Windows;
using System.Windows.Controls;

using ICSharpCode.SharpZipLib.Zip;
using OrangeNote.Properties;

namespace OrangeNote.Windows
{
    /// <summary>
    /// Interaction logic for OptionsDialog.xaml
    /// </summary>
    public partial class OptionsDialog : Window
    {
        public OptionsDialog()
        {
            // Named XAML elements stay null until this call creates them, so it must come first.
            InitializeComponent();
        }
    }
}
