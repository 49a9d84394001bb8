/*
 * Runs the settings window. Bindings show most values, and Refresh fills in the computed text and
 * enables the update buttons that fit the current status. The constructor subscribes to change
 * notifications from the note base, the updater, the licence and the main screen, then refreshes
 * once. Every notification, whatever the property, queues a full Refresh on the UI thread. Closing
 * the window unsubscribes and saves the user settings, and each button forwards to one of these
 * singletons.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using OrangeNote.Classes;
using OrangeNote.Synchronization;
using OrangeNote.Utility;
using OrangeNote.ViewModels;
using OrangeNote.Windows;

namespace OrangeNote.Viewers
{
    /// <summary>
    /// The settings screen: the settings the program reads, the data folder, the licence, updates
    /// and sync. Settings are saved when it closes.
    /// </summary>
    public partial class SettingsViewer : UserControl
    {
        public SettingsViewer()
        {
            InitializeComponent();
            Window = new WindowHost(this) { Title = "OrangeNote™ settings" };
            Window.Closed += (sender, e) =>
            {
                // Unsubscribing matters because the four sources outlive this viewer; left
                // attached, they would keep it alive and keep calling Refresh on a closed window.
                NoteBase.Instance.PropertyChanged -= Changed;
                UpdateHelper.Instance.PropertyChanged -= Changed;
                LicenseKey.Instance.PropertyChanged -= Changed;
                App.Screen.PropertyChanged -= Changed;
                Properties.Settings.Default.Save();
            };
            NoteBase.Instance.PropertyChanged += Changed;
            UpdateHelper.Instance.PropertyChanged += Changed;
            LicenseKey.Instance.PropertyChanged += Changed;
            App.Screen.PropertyChanged += Changed;
            Refresh();
        }

        public WindowHost Window { get; private set; }

        private void Changed(object sender, PropertyChangedEventArgs e)
        {
            // Notifications may come from other threads, and the controls belong to this viewer's
            // dispatcher, so Refresh is queued there rather than run here.
            Dispatcher.BeginInvoke(new Action(Refresh));
        }

        /// <summary>
        /// Fills in what the bindings can't show: sizes, the licence, the last check and which
        /// update commands fit the status.
        /// </summary>
        private void Refresh()
        {
            indexInfo.Text = string.Format("{0} notes, {1}", NoteBase.Instance.NoteCount, ByteSize.ToString(NoteBase.Instance.IndexSize));

            bool verified = LicenseKey.Instance.Verified;
            licenceStatus.Text = verified ? "This copy is registered." : "This copy is not registered.";
            // The organisation is added after a comma only when it is set, and the purchase and
            // issue dates use the short date format.
            licenceDetails.Text = verified ? string.Format("Registered to {0}{1}\n{2}, {3} licence\nKey {4}\nPurchased {5:d}, issued {6:d}",
                LicenseKey.Registrant, string.IsNullOrEmpty(LicenseKey.Organization) ? "" : ", " + LicenseKey.Organization,
                LicenseKey.Product, LicenseKey.License, LicenseKey.KeyId, LicenseKey.Purchased, LicenseKey.Issued) : "";
            registerButton.Visibility = verified ? Visibility.Collapsed : Visibility.Visible;

            lastCheck.Text = App.Screen.LastCheck == null ? "Not checked yet" : "Last checked " + App.Screen.LastCheck;
            var status = UpdateHelper.Instance.Status;
            // By status: Checking disables every update button; DownloadInProgress enables only
            // cancel; UpdateAvailable enables check, download and ignore; DownloadComplete enables
            // check, install and ignore; any other status enables only check.
            checkButton.IsEnabled = status != UpdateStatus.Checking && status != UpdateStatus.DownloadInProgress;
            downloadButton.IsEnabled = status == UpdateStatus.UpdateAvailable;
            cancelButton.IsEnabled = status == UpdateStatus.DownloadInProgress;
            installButton.IsEnabled = status == UpdateStatus.DownloadComplete;
            ignoreButton.IsEnabled = status == UpdateStatus.UpdateAvailable || status == UpdateStatus.DownloadComplete;
        }

        private void dataFolderButton_Click(object sender, RoutedEventArgs e)
        {
            using (var dialog = new System.Windows.Forms.FolderBrowserDialog { SelectedPath = NoteBase.Instance.DataDirectory })
            {
                // Trimming every trailing separator and then adding one leaves exactly one at the
                // end, so C:\Notes and C:\Notes\ both become C:\Notes\; a cancelled dialog leaves
                // the folder unchanged.
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    NoteBase.Instance.DataDirectory = dialog.SelectedPath.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            }
        }

        private void optimizeButton_Click(object sender, RoutedEventArgs e)
        {
            NoteBase.Instance.OptimizeIndex();
        }

        private void registerButton_Click(object sender, RoutedEventArgs e)
        {
            // Opens the wizard, or brings forward the one already open, because the screen keeps a
            // single instance until its window closes.
            App.Screen.OpenRegisterDialog();
        }

        private void checkButton_Click(object sender, RoutedEventArgs e)
        {
            UpdateHelper.Instance.CheckForUpdates();
        }

        private void downloadButton_Click(object sender, RoutedEventArgs e)
        {
            UpdateHelper.Instance.DownloadUpdate();
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            UpdateHelper.Instance.CancelDownload();
        }

        private void installButton_Click(object sender, RoutedEventArgs e)
        {
            UpdateHelper.Instance.InstallUpdate();
        }

        private void ignoreButton_Click(object sender, RoutedEventArgs e)
        {
            UpdateHelper.Instance.IgnoreUpdate();
        }

        private void syncButton_Click(object sender, RoutedEventArgs e)
        {
            SyncHelper.Instance.ForceSync();
        }
    }
}
