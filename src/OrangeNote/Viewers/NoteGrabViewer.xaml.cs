/*
 * Declares a WPF user control whose constructor only builds the XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace OrangeNote.Viewers
{
    /// <summary>
    /// NoteGrabViewer.xaml の相互作用ロジック
    /// </summary>
    public partial class NoteGrabViewer : UserControl
    {
        public NoteGrabViewer()
        {
            InitializeComponent();
        }
    }
}
