/*
 * A Panel subclass whose measure and arrange passes only call the base Panel, so it adds no layout
 * behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace OrangeNote.Utility
{
    public class NoteListPanel : System.Windows.Controls.Panel
    {
        protected override Size ArrangeOverride(Size finalSize)
        {
            return base.ArrangeOverride(finalSize);
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            return base.MeasureOverride(availableSize);
        }
    }
}
