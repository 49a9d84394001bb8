/*
 * Caps the width of one child at MaxSize (default 200) while still letting it shrink with the
 * panel. A two-column grid holds the child in a first column whose MaxWidth is bound to MaxSize,
 * next to an auto-sized empty column. In a 500-wide panel the child gets 200; in a 150-wide panel
 * it gets 150.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace OrangeNote.Utility {
  [System.Windows.Markup.ContentProperty("Child")]
  public class AlignMaxPanel : ContentControl {
    private Grid grid;
    private Grid innerGrid;

    #region MaxSizeProperty

    /// <summary>
    /// Coercion passes values through and the change hook is empty. The column binding made in the
    /// constructor is what applies a new MaxSize.
    /// </summary>
    public static readonly DependencyProperty MaxSizeProperty = DependencyProperty.Register("MaxSize", typeof(double), typeof(AlignMaxPanel), new FrameworkPropertyMetadata(200.0, FrameworkPropertyMetadataOptions.None, OnMaxSizeChanged, CoerceMaxSizeValue));

    public double MaxSize {
      get {
        return (double)GetValue(AlignMaxPanel.MaxSizeProperty);
      }
      set {
        SetValue(AlignMaxPanel.MaxSizeProperty, value);
      }
    }

    private static void OnMaxSizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      ((AlignMaxPanel)d).OnMaxSizeChanged(e);
    }
    protected virtual void OnMaxSizeChanged(DependencyPropertyChangedEventArgs e) {
    }

    private static object CoerceMaxSizeValue(DependencyObject d, object value) {
      return value;
    }

    #endregion

    /// <summary>
    /// The child lives in innerGrid. Reading returns the first element or null when empty, and
    /// setting replaces whatever was there.
    /// </summary>
    public UIElement Child {
      get {
        if (innerGrid.Children.Count == 0) {
          return null;
        }
        return innerGrid.Children[0];
      }
      set {
        innerGrid.Children.Clear();
        innerGrid.Children.Add(value);
      }
    }

    public AlignMaxPanel() {
      grid = new Grid();

      ColumnDefinition sizedColumn = new ColumnDefinition();
      // Binding to this control keeps the first column's MaxWidth in step with MaxSize without
      // code in the change callback.
      Binding maxSizeBinding = new Binding("MaxSize");
      maxSizeBinding.Source = this;
      sizedColumn.SetBinding(ColumnDefinition.MaxWidthProperty, maxSizeBinding);

      ColumnDefinition autoColumn = new ColumnDefinition();
      autoColumn.Width = new GridLength(1.0, GridUnitType.Auto);

      grid.ColumnDefinitions.Add(sizedColumn);
      grid.ColumnDefinitions.Add(autoColumn);

      innerGrid = new Grid();
      Grid.SetColumn(innerGrid, 0);
      grid.Children.Add(innerGrid);

      Focusable = false;
      Content = grid;
    }
  }
}
