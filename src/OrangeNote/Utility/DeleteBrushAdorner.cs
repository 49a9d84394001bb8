/*
 * Paints the deleteBrush over an element whenever the Note in its DataContext has an empty Body
 * and Title. The constructor watches the current note and any later DataContext; Watch moves the
 * PropertyChanged subscription to the new note and asks for a repaint, Body or Title changes ask
 * again, and OnRender decides whether to paint.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace OrangeNote.Utility
{
    /// <summary>
    /// Covers the adorned element with the application's deleteBrush while its note (the
    /// element's DataContext) would be deleted on close: both body and title empty.
    /// </summary>
    public class DeleteBrushAdorner : Adorner
    {
        private Note note;

        public DeleteBrushAdorner(UIElement adornedElement) : base(adornedElement)
        {
            // Hit testing is off so clicks pass through the overlay to the element beneath it.
            IsHitTestVisible = false;
            var element = adornedElement as FrameworkElement;
            if (element != null)
            {
                Watch(element.DataContext as Note);
                element.DataContextChanged += (sender, e) => Watch(e.NewValue as Note);
            }
        }

        private void Watch(Note target)
        {
            // Unsubscribing from the previous note first stops a replaced note from still
            // repainting this adorner.
            if (note != null) note.PropertyChanged -= note_PropertyChanged;
            note = target;
            if (note != null) note.PropertyChanged += note_PropertyChanged;
            InvalidateVisual();
        }

        private void note_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Body" || e.PropertyName == "Title")
                InvalidateVisual();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            // A null note, or one with any text in Body or Title, draws nothing, so the element
            // shows through.
            if (note != null && string.IsNullOrEmpty(note.Body) && string.IsNullOrEmpty(note.Title))
                drawingContext.DrawRectangle((Brush)App.Current.FindResource("deleteBrush"), null, new Rect(AdornedElement.RenderSize));
        }
    }
}
