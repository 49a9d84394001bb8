/*
 * Shows the element assigned to Viewer in a window placed in the bottom-right corner of the
 * working area of the screen it opens on. On load, the window uses the size recorded by
 * ArrangeOverride to move into that corner, then plays popupStoryboard. When that finishes, the
 * window turns topmost and a timer counts down Delay, after which closeStoryboard plays and the
 * window closes. Hovering the window pauses the countdown. A CBT hook callback, declared along
 * with its user32 imports, blocks one window activation and then removes itself.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace OrangeNote.Windows
{
    /// <summary>
    /// Interaction logic for PopupHost.xaml
    /// </summary>
    public partial class PopupHost : Window
        {
        /// <summary>
        /// A delegate passed to SetWindowsHookEx has to stay referenced while the hook is
        /// installed, or the garbage collector may reclaim it.
        /// </summary>
        private HookProc myCallbackDelegate = null;
        private IntPtr hook = IntPtr.Zero;

        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        static extern IntPtr SetWindowsHookEx(int code, HookProc func, IntPtr hInstance, int threadID);
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        static extern int CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);
        public UIElement Viewer
            {
            get
                {
                return viewer.Child;
                }
            set
                {
                viewer.Child = value;
                }
            }
        public int LeftOffset = 0;

        private delegate int HookProc(int code, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Init copies Delay into the timer interval, so changing Delay after construction does not
        /// alter the countdown.
        /// </summary>
        public TimeSpan Delay = TimeSpan.FromSeconds(2);
        public TimeSpan Duration = TimeSpan.FromSeconds(0.5);
        private double height;
        private double top;
        private double bottom;
        private Storyboard popupStoryboard;
        private Storyboard closeStoryboard;
        private DispatcherTimer delayTimer;
        private Size arrangeSize;

        #region INITIALIZATION
        public PopupHost()
            {
            this.Init();
            }
        public PopupHost(UIElement viewer)
            {
            this.Init();
            this.Viewer = viewer;
            }
        private void Init()
            {
            this.InitializeComponent();
            this.Loaded += Popup_Loaded;
            delayTimer = new DispatcherTimer();
            delayTimer.Interval = this.Delay;
            // Once the countdown ends, the window stops being topmost and plays the close
            // animation, closing itself when that animation completes.
            delayTimer.Tick += (_, __) => 
                    {
                    delayTimer.Stop();
                    this.Topmost = false;
                    closeStoryboard.Completed += (a,b) => this.Close();
                    closeStoryboard.Begin();
                    };
            this.Visibility = System.Windows.Visibility.Visible;
            }
        #endregion
        /// <summary>
        /// Setting Topmost true and then false lifts the window above others without leaving it
        /// pinned on top.
        /// </summary>
        private void BringToTop()
            {
            this.Topmost = true;
            this.Topmost = false;
            }
        protected override Size ArrangeOverride(Size arrangeBounds)
            {
            // The laid-out size is kept so that Popup_Loaded can position the window by it.
            this.arrangeSize = arrangeBounds;
            return base.ArrangeOverride(arrangeBounds);
            }
        private void Popup_Loaded(object sender, RoutedEventArgs e)
            {
            Debug.WriteLine(string.Format("HO: {0} x {1}", this.Width, this.Height));
            popupStoryboard = (Storyboard)this.FindResource("popupStoryboard");
            closeStoryboard = (Storyboard)this.FindResource("closeStoryboard");
            popupStoryboard.Completed += (_,__) => 
                {
                this.Topmost = true;
                delayTimer.Start(); 
                };
            this.BringToTop();

            System.Drawing.Rectangle rect = new System.Drawing.Rectangle((int)this.Left, (int)this.Top, (int)this.ActualWidth, (int)this.ActualHeight);
            System.Drawing.Rectangle workingRectangle = System.Windows.Forms.Screen.GetWorkingArea(rect);

            // Now we must fix it to proper position
            this.Top = workingRectangle.Bottom - this.arrangeSize.Height;
            // For example, a working area with right 1920 and bottom 1040, a size of 300 x 120 and
            // a LeftOffset of 10 gives Top 920 and Left 1610.
            this.Left = workingRectangle.Right - this.arrangeSize.Width - this.LeftOffset;

            this.height = this.arrangeSize.Height;
            this.bottom = workingRectangle.Bottom;
            this.top = this.bottom - this.height;

            this.popupStoryboard.Begin();
            }


        protected override void OnMouseEnter(MouseEventArgs e)
        {
        this.delayTimer.Stop();
        base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
        base.OnMouseLeave(e);
        // Restarting the stopped timer begins a full interval, so the popup closes Delay after the
        // pointer leaves.
        this.delayTimer.Start();
        }


        private int MyCallbackFunction(int code, IntPtr wParam, IntPtr lParam)
            {
            try
                {
                // Code 5 is HCBT_ACTIVATE: the hook removes itself and returns 1, which blocks
                // that activation, while other codes pass on to the next hook.
                switch (code)
                    {
                    case 5:     // HCBT_ACTIVATE
                        UnhookWindowsHookEx(this.hook);
                        return 1;
                    default:
                        break;
                    }

                return CallNextHookEx(IntPtr.Zero, code, wParam, lParam);
                }
            catch
                {
                // Exceptions must not escape into the native caller, so any failure returns 0.
                return 0;
                }
            }
        }
}
