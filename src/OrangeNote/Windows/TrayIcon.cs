using System;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using OrangeNote.Classes;

namespace OrangeNote.Windows
{
    /// <summary>
    /// The program's icon in the notification area, over a WinForms NotifyIcon. Its menu holds
    /// the program's own entries; a double-click opens the console.
    /// </summary>
    public class TrayIcon
    {
        /// <summary>
        /// NotifyIcon limits the length of its tooltip text and throws when it is set longer, so
        /// keep this short.
        /// </summary>
        private readonly NotifyIcon notifyIcon = new NotifyIcon { Text = "OrangeNote™" };
        private readonly ToolStripMenuItem registerItem;

        public TrayIcon()
        {
            var menu = new ContextMenuStrip();
            menu.Items.Add("New note", null, (sender, e) => App.Screen.NewNote());
            menu.Items.Add("Console", null, (sender, e) => App.Screen.Console.Window.ShowFull());
            menu.Items.Add("Settings", null, (sender, e) => App.Screen.SettingsViewer.Window.ShowFull());
            registerItem = new ToolStripMenuItem("Register…", null, (sender, e) => App.Screen.OpenRegisterDialog());
            menu.Items.Add(registerItem);
            menu.Items.Add("Debug terminal", null, (sender, e) => App.Screen.DebugTerminal.Window.ShowFull());
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add("Exit", null, (sender, e) => App.Current.Shutdown());
            // Register is offered only while the licence is not verified.
            menu.Opening += (sender, e) => registerItem.Visible = !LicenseKey.Instance.Verified;
            notifyIcon.ContextMenuStrip = menu;
            notifyIcon.DoubleClick += (sender, e) => App.Screen.Console.Window.ShowFull();
        }

        public ImageSource Icon
        {
            // An image that is not a BitmapSource (a DrawingImage, say) becomes null here, and the
            // icon is cleared.
            set { notifyIcon.Icon = ToIcon(value as BitmapSource); }
        }

        public Visibility Visibility
        {
            // Hidden and Collapsed both take the icon out of the notification area.
            set { notifyIcon.Visible = value == Visibility.Visible; }
        }

        public void ShowBalloon(string title, string text)
        {
            // The timeout is in milliseconds; newer Windows versions apply their own display time
            // instead.
            notifyIcon.ShowBalloonTip(5000, title, text, ToolTipIcon.Info);
        }

        private static Icon ToIcon(BitmapSource source)
        {
            if (source == null) return null;
            // The WPF image reaches GDI+ as PNG bytes in memory, because Bitmap can only read
            // encoded data.
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(source));
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                // Bitmap reads from the stream while it lives, so the stream stays open until the
                // icon handle is taken; GetHicon makes a separate handle, so disposing the bitmap
                // afterwards leaves the icon intact.
                using (var bitmap = new Bitmap(stream))
                    return System.Drawing.Icon.FromHandle(bitmap.GetHicon());
            }
        }
    }
}
