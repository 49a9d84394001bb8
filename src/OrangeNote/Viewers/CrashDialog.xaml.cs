/*
 * Shows an exception's short message and its full text, then records in Result which of three
 * buttons closed the hosting window, for the opener to read once the window is gone.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace OrangeNote.Viewers
{
    /// <summary>
    /// Shows an unhandled exception and asks whether to restart, exit or carry on.
    /// </summary>
    public partial class CrashDialog : UserControl
    {
        /// <summary>
        /// Continue is the first member and so the default value of Result, which is why closing
        /// the window without pressing a button counts as carrying on.
        /// </summary>
        public enum CrashDialogResult
        {
            Continue,
            Restart,
            Exit
        }

        public CrashDialog()
        {
            InitializeComponent();
        }

        public Exception Target
        {
            set
            {
                // Message gives the one-line summary, while ToString adds the exception type, the
                // stack trace and any inner exceptions for the details box.
                message.Text = value.Message;
                details.Text = value.ToString();
            }
        }

        /// <summary>
        /// Closing the window carries on.
        /// </summary>
        public CrashDialogResult Result { get; private set; }

        private void Finish(CrashDialogResult result)
        {
            // Result is set before Close so the choice is already stored when the window closes;
            // GetWindow needs this control to sit inside a window.
            Result = result;
            System.Windows.Window.GetWindow(this).Close();
        }

        private void restartButton_Click(object sender, RoutedEventArgs e)
        {
            Finish(CrashDialogResult.Restart);
        }

        private void exitButton_Click(object sender, RoutedEventArgs e)
        {
            Finish(CrashDialogResult.Exit);
        }

        private void continueButton_Click(object sender, RoutedEventArgs e)
        {
            Finish(CrashDialogResult.Continue);
        }
    }
}
