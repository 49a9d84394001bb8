/*
 * Wraps content in a 3x3 grid whose outer rows and columns hold transparent rectangles, letting
 * the user resize the hosting window from its edges and corners. The constructor builds the grid
 * and lays the content decorator across all nine cells. The handles are created only when the
 * control raises Loaded, from ResizableEdges as it reads at that moment, and the window handle is
 * captured at the same time. A single press on a handle sends a system command to the window,
 * while a double press stretches the matching window edges out to a bounding area. HandleSize sets
 * the thickness of the outer rows and columns.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using OrangeNote.Extensions;

namespace OrangeNote.Controls
{
  /// <summary>
  /// XAML content is routed to Viewer, so it lands inside the inner decorator and Child stays the
  /// layout grid.
  /// </summary>
  [ContentProperty("Viewer")]
  public class Resizer : Decorator
  {
    /// <summary>
    /// Sent to the window by ResizeWindow, with a wParam built from ResizeDirection.
    /// </summary>
    const int WM_SYSCOMMAND = 0x0112;

    #region Enums
    /// <summary>
    /// These numbers are added to a fixed base in ResizeWindow to form the command sent to the
    /// window, so they must keep these exact values; e.g. BottomRight (8) yields 61448.
    /// </summary>
    private enum ResizeDirection
    {
      Left = 1,
      Right = 2,
      Top = 3,
      TopLeft = 4,
      TopRight = 5,
      Bottom = 6,
      BottomLeft = 7,
      BottomRight = 8
    }
    #endregion Enums

    #region Fields
    /// <summary>
    /// Captured in Resizer_Loaded; Maximize and ResizeWindow dereference it, so they rely on the
    /// control having loaded first.
    /// </summary>
    private HwndSource hwndSource;

    private WindowEdges _resizableEdges = WindowEdges.All;

    private Grid baseGrid;
    private Decorator viewer;

    /// <summary>
    /// Each of these stays null when its edge or corner is not resizable.
    /// </summary>
    private Rectangle leftHandle;
    private Rectangle topHandle;
    private Rectangle rightHandle;
    private Rectangle bottomHandle;

    private Rectangle topLeftHandle;
    private Rectangle topRightHandle;
    private Rectangle bottomRightHandle;
    private Rectangle bottomLeftHandle;
    #endregion Fields

    #region Properties
    /// <summary>
    /// When true a double press stretches edges to the screen's working area; when false the bound
    /// is the window's own current rectangle.
    /// </summary>
    public static readonly DependencyProperty RespectWorkingAreaProperty =
        DependencyProperty.Register("RespectWorkingArea",
        typeof(bool),
        typeof(Resizer),
        new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.None,
          OnRespectWorkingAreaChanged,
          CoerceRespectWorkingAreaValue));

    public bool RespectWorkingArea
    {
      get { return (bool)GetValue(RespectWorkingAreaProperty); }
      set { SetValue(RespectWorkingAreaProperty, value); }
    }

    private static void OnRespectWorkingAreaChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ((Resizer)d).OnRespectWorkingAreaChanged(e);
    }

    /// <summary>
    /// Empty hook that derived classes may override to react when RespectWorkingArea changes.
    /// </summary>
    protected virtual void OnRespectWorkingAreaChanged(DependencyPropertyChangedEventArgs e)
    {
    }

    /// <summary>
    /// Accepts every value as given.
    /// </summary>
    private static object CoerceRespectWorkingAreaValue(DependencyObject d, object value)
    {
      return value;
    }

    /// <summary>
    /// Defaults to 10 units; later changes resize the grid's outer rows and columns through
    /// UpdateHandleSizes.
    /// </summary>
    public static readonly DependencyProperty HandleSizeProperty =
        DependencyProperty.Register("HandleSize",
        typeof(double),
        typeof(Resizer),
        new PropertyMetadata(10.0, DependencyPropertyChanged));

    public double HandleSize
    {
      get { return (double)GetValue(HandleSizeProperty); }
      set { SetValue(HandleSizeProperty, value); }
    }

    /// <summary>
    /// Acts only when the changed property is HandleSize.
    /// </summary>
    private static void DependencyPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      Resizer resizer = sender as Resizer;
      if (e.Property == HandleSizeProperty)
      {
        resizer.UpdateHandleSizes();
      }
    }

    /// <summary>
    /// The setter only stores the flags and starts no layout work; handles are built from this
    /// value once, at Loaded, so a change made afterwards adds or removes none.
    /// </summary>
    public WindowEdges ResizableEdges
    {
      get { return _resizableEdges; }
      set
      {
        if (_resizableEdges != value)
        {
          _resizableEdges = value;
        }
      }
    }
    /// <summary>
    /// Reads and writes the inner decorator, so it relies on Init having run, which every
    /// constructor does before touching it.
    /// </summary>
    public UIElement Viewer
    {
      get { return viewer.Child; }
      set { viewer.Child = value; }
    }

    /// <summary>
    /// Alias for DataContext, so the viewer's bindings inherit whatever object is assigned here.
    /// </summary>
    public object Target
    {
      get { return DataContext; }
      set { DataContext = value; }
    }
    #endregion Properties

    #region Constructors
    public Resizer()
    {
      Init();
    }

    public Resizer(UIElement viewer)
    {
      Init();
      Viewer = viewer;
    }

    public Resizer(UIElement viewer, object target)
    {
      Init();
      Viewer = viewer;
      Target = target;
    }
    #endregion Constructors

    #region Methods
    /// <summary>
    /// Builds the 3x3 grid: outer columns and rows HandleSize wide around a star-sized centre, with
    /// the viewer spanning all nine cells so content fills the whole control and the handles sit
    /// over its border.
    /// </summary>
    private void Init()
    {
      Focusable = false;
      baseGrid = new Grid();
      Child = baseGrid;

      //Set up columns
      baseGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(HandleSize) });
      baseGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
      baseGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(HandleSize) });

      //Set up rows
      baseGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(HandleSize) });
      baseGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
      baseGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(HandleSize) });

      // Added before any handle, so the handles added in Resizer_Loaded come later in the child
      // list, draw above the content and are hit first by the mouse.
      viewer = new Decorator();
      Grid.SetColumnSpan(viewer, 3);
      Grid.SetRowSpan(viewer, 3);
      baseGrid.Children.Add(viewer);

      // Handle creation waits for Loaded because the window handle and the final ResizableEdges
      // value are read there.
      Loaded += new RoutedEventHandler(Resizer_Loaded);
    }
    
    /// <summary>
    /// Indexes 0 and 2 are the outer cells set up in Init; the centre row and column stay
    /// star-sized.
    /// </summary>
    private void UpdateHandleSizes()
    {
      baseGrid.ColumnDefinitions[0].Width = new GridLength(HandleSize);
      baseGrid.ColumnDefinitions[2].Width = new GridLength(HandleSize);
      baseGrid.RowDefinitions[0].Height = new GridLength(HandleSize);
      baseGrid.RowDefinitions[2].Height = new GridLength(HandleSize);
    }

    private void Resizer_Loaded(object sender, RoutedEventArgs e)
    {
      //Collect window resizing information
      hwndSource = PresentationSource.FromVisual(this) as HwndSource;
      // Each flag is true when its bit is set; e.g. for Left|Bottom only the left and bottom edges
      // and the bottom-left corner get handles.
      bool resizableLeft = (ResizableEdges & WindowEdges.Left) > 0;
      bool resizableTop = (ResizableEdges & WindowEdges.Top) > 0;
      bool resizableRight = (ResizableEdges & WindowEdges.Right) > 0;
      bool resizableBottom = (ResizableEdges & WindowEdges.Bottom) > 0;

      //Attach resizing events
      if (resizableLeft) { leftHandle = SetUpEdge(ResizeDirection.Left, resizableTop, resizableBottom); }
      if (resizableTop) { topHandle = SetUpEdge(ResizeDirection.Top, resizableLeft, resizableRight); }
      if (resizableRight) { rightHandle = SetUpEdge(ResizeDirection.Right, resizableTop, resizableBottom); }
      if (resizableBottom) { bottomHandle = SetUpEdge(ResizeDirection.Bottom, resizableLeft, resizableRight); }
      if (resizableTop && resizableLeft) { topLeftHandle = SetUpCorner(ResizeDirection.TopLeft); }
      if (resizableTop && resizableRight) { topRightHandle = SetUpCorner(ResizeDirection.TopRight); }
      if (resizableBottom && resizableLeft) { bottomLeftHandle = SetUpCorner(ResizeDirection.BottomLeft); }
      if (resizableBottom && resizableRight) { bottomRightHandle = SetUpCorner(ResizeDirection.BottomRight); }
    }

    /// <summary>
    /// previousCorner is the corner at the top or left end of the edge and subsequentCorner the one
    /// at the bottom or right end; any other direction throws.
    /// </summary>
    private Rectangle SetUpEdge(ResizeDirection direction, bool previousCorner, bool subsequentCorner)
    {
      //Add handle rectangle
      Rectangle handle = new Rectangle();
      handle.Fill = Brushes.Transparent;

      switch (direction)
      {
        case ResizeDirection.Top:
          Grid.SetRow(handle, 0);
          break;
        case ResizeDirection.Bottom:
          Grid.SetRow(handle, 2);
          break;
        case ResizeDirection.Left:
          Grid.SetColumn(handle, 0);
          break;
        case ResizeDirection.Right:
          Grid.SetColumn(handle, 2);
          break;
        default:
          throw new ArgumentException("ResizeDirection must be either Top, Bottom, Left, or Right.", "direction");
      }

      // Span starts at 1. Example: Top with no left corner but a right corner gets column 0, span
      // 2; with both corners column 1, span 1; with neither column 0, span 3.
      if (direction == ResizeDirection.Top || direction == ResizeDirection.Bottom)
      {
        if (!subsequentCorner)
        {
          Grid.SetColumnSpan(handle, Grid.GetColumnSpan(handle) + 1);
        }
        if (!previousCorner)
        {
          Grid.SetColumnSpan(handle, Grid.GetColumnSpan(handle) + 1);
          Grid.SetColumn(handle, 0);
        }
        else
        {
          Grid.SetColumn(handle, 1);
        }
        handle.Cursor = Cursors.SizeNS;
      }
      else
      {
        if (!subsequentCorner)
        {
          Grid.SetRowSpan(handle, Grid.GetRowSpan(handle) + 1);
        }
        if (!previousCorner)
        {
          Grid.SetRowSpan(handle, Grid.GetRowSpan(handle) + 1);
          Grid.SetRow(handle, 0);
        }
        else
        {
          Grid.SetRow(handle, 1);
        }
        handle.Cursor = Cursors.SizeWE;
      }

      baseGrid.Children.Add(handle);

      // A double press maximizes toward that edge and marks the event handled; a single press
      // hands the resize to the window through ResizeWindow.
      handle.PreviewMouseDown += ((sender, e) =>
      {
        if (e.ClickCount > 1)
        {
          Maximize(direction);
          e.Handled = true;
        }
        if (e.ClickCount == 1)
        {
          ResizeWindow(direction);
        }
      });

      handle.PreviewMouseUp += ((sender, e) =>
      {

      });

      return handle;
    }

    /// <summary>
    /// Each corner sits alone in its outer cell with a diagonal cursor; only the four corner
    /// directions are accepted.
    /// </summary>
    private Rectangle SetUpCorner(ResizeDirection direction)
    {
      Rectangle handle = new Rectangle();
      handle.Fill = Brushes.Transparent;
      
      switch (direction)
      {
        case ResizeDirection.TopLeft:
          Grid.SetColumn(handle, 0);
          Grid.SetRow(handle, 0);
          handle.Cursor = Cursors.SizeNWSE;
          break;
        case ResizeDirection.TopRight:
          Grid.SetColumn(handle, 2);
          Grid.SetRow(handle, 0);
          handle.Cursor = Cursors.SizeNESW;
          break;
        case ResizeDirection.BottomLeft:
          Grid.SetColumn(handle, 0);
          Grid.SetRow(handle, 2);
          handle.Cursor = Cursors.SizeNESW;
          break;
        case ResizeDirection.BottomRight:
          Grid.SetColumn(handle, 2);
          Grid.SetRow(handle, 2);
          handle.Cursor = Cursors.SizeNWSE;
          break;
        default:
          throw new ArgumentException("ResizeDirection must be either TopLeft, TopRight, BottomLeft, or BottomRight.", "direction");
      }

      baseGrid.Children.Add(handle);

      handle.PreviewMouseDown += ((sender, e) =>
      {
        if (e.ClickCount > 1)
        {
          Maximize(direction);
          e.Handled = true;
        }
        if (e.ClickCount == 1)
        {
          ResizeWindow(direction);
        }
      });

      handle.PreviewMouseUp += ((sender, e) =>
      {

      });

      return handle;
    }

    /// <summary>
    /// Moves only the edges named by direction out to the bounding area and leaves the opposite
    /// edges where they are.
    /// </summary>
    private void Maximize(ResizeDirection direction)
    {
      var window = this.FindParent<Window>();

      // Screen areas are in device pixels, window positions in device-independent units. The
      // window's rect is rounded to whole pixels because the screen lookup works in integer pixels.
      var toDevice = hwndSource.CompositionTarget.TransformToDevice;
      var fromDevice = hwndSource.CompositionTarget.TransformFromDevice;
      var windowRect = new System.Drawing.Rectangle((int)(window.Left * toDevice.M11), (int)(window.Top * toDevice.M22), (int)(window.ActualWidth * toDevice.M11), (int)(window.ActualHeight * toDevice.M22));
      // With RespectWorkingArea off, the bound is the window's own rounded rectangle rather than a
      // screen area.
      var area = RespectWorkingArea ?
        System.Windows.Forms.Screen.GetWorkingArea(windowRect) :
        windowRect;
      var maximumRect = new Rect(area.Left * fromDevice.M11, area.Top * fromDevice.M22, area.Width * fromDevice.M11, area.Height * fromDevice.M22);

      //Moving left edges
      if (direction == ResizeDirection.Left || direction == ResizeDirection.TopLeft || direction == ResizeDirection.BottomLeft)
      {
        // Left and top run before right and bottom so that those later steps measure from the
        // updated Left and Top. Example: Left 100, Width 500, area left 0 gives Width 600 and Left
        // 0, keeping the right edge at 600.
        window.Width += window.Left - maximumRect.Left;
        window.Left = maximumRect.Left;
      }

      //Moving top edges
      if (direction == ResizeDirection.Top || direction == ResizeDirection.TopLeft || direction == ResizeDirection.TopRight)
      {
        window.Height += window.Top - maximumRect.Top;
        window.Top = maximumRect.Top;
      }

      //Moving right edges
      if (direction == ResizeDirection.Right || direction == ResizeDirection.TopRight || direction == ResizeDirection.BottomRight)
      {
        // Width becomes the distance from the window's left to the area's right; e.g. Left 0 and
        // area right 1920 give Width 1920.
        window.Width = maximumRect.Right - window.Left;
      }

      //Moving bottom edges
      if (direction == ResizeDirection.Bottom || direction == ResizeDirection.BottomLeft || direction == ResizeDirection.BottomRight)
      {
        window.Height = maximumRect.Bottom - window.Top;
      }
    }

    /// <summary>
    /// The wParam is 61440 plus the direction value, e.g. Left gives 61441; SendMessage does not
    /// return until the window has handled it.
    /// </summary>
    private void ResizeWindow(ResizeDirection direction)
    {
      SendMessage(hwndSource.Handle, WM_SYSCOMMAND, (IntPtr)(61440 + (int)direction), IntPtr.Zero);
    }

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
    #endregion Methods
  }
}
