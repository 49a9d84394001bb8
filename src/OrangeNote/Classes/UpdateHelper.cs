/*
 * Checks a remote version list for a newer release, downloads its installer and hands it to a
 * separate agent process, exposing each stage through change-notifying properties for binding.
 * InitInstance sets up a 12-hour timer and a background worker; a check runs on the worker,
 * filters and sorts the version entries and sets UpdateAvailable or DownloadComplete. The class
 * listens to its own PropertyChanged and chains the stages: depending on the saved UpdateMode,
 * UpdateAvailable starts DownloadUpdate and DownloadComplete starts InstallUpdate. installerPath
 * and args are filled by a check and read later by download and install, so a check must finish
 * before either is used.
 */
using OrangeNote.Extensions;
using OrangeNote.ViewModels;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Linq;

namespace OrangeNote.Classes
{
    public class UpdateHelper : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared single instance; its timer and worker stay null until Init runs.
        /// </summary>
        public static UpdateHelper Instance = new UpdateHelper();

        private BackgroundWorker worker;
        private DispatcherTimer timer;
        private WebClient downloader;
        /// <summary>
        /// Set by each check to TempPath, the version folder and the file name from Url; the
        /// download writes to this path plus ".part" and renames it only on success.
        /// </summary>
        private string installerPath;
        /// <summary>
        /// Extra command-line text from the entry's Args attribute, empty when absent, passed to
        /// the agent after the installer path.
        /// </summary>
        private string args;

        private UpdateStatus _status;
        private bool _downloadInProgress;
        private double _downloadProgress;
        private bool _downloadComplete;
        private bool _updateAvailable;
        private bool _manualCheck;
        private Version _version;
        private string _title;
        private string _description;
        private DateTime? _date;
        private string _url;

        #region Properties

        /// <summary>
        /// Creates the folder on every read when missing, so callers can write into it directly;
        /// the result ends in a backslash, e.g. App.TempPath + "Updates\".
        /// </summary>
        public string TempPath
        {
            get
            {
                string dir = App.TempPath + @"Updates\";
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                return dir;
            }
        }

        protected virtual void Changed(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Like the other setters, raises Changed only on a real change, so the chaining handler
        /// reacts once per transition.
        /// </summary>
        public UpdateStatus Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    Changed("Status");
                }
            }
        }

        public bool DownloadInProgress
        {
            get { return _downloadInProgress; }
            set
            {
                if (_downloadInProgress != value)
                {
                    _downloadInProgress = value;
                    Changed("DownloadInProgress");
                }
            }
        }

        public double DownloadProgress
        {
            get { return _downloadProgress; }
            set
            {
                if (_downloadProgress != value)
                {
                    _downloadProgress = value;
                    Changed("DownloadProgress");
                }
            }
        }

        public bool DownloadComplete
        {
            get { return _downloadComplete; }
            set
            {
                if (_downloadComplete != value)
                {
                    _downloadComplete = value;
                    Changed("DownloadComplete");
                }
            }
        }

        public bool UpdateAvailable
        {
            get { return _updateAvailable; }
            set
            {
                if (_updateAvailable != value)
                {
                    _updateAvailable = value;
                    Changed("UpdateAvailable");
                }
            }
        }

        public bool ManualCheck
        {
            get { return _manualCheck; }
            set
            {
                if (_manualCheck != value)
                {
                    _manualCheck = value;
                    Changed("ManualCheck");
                }
            }
        }

        public Version Version
        {
            get { return _version; }
            set
            {
                if (_version != value)
                {
                    _version = value;
                    Changed("Version");
                }
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    Changed("Title");
                }
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    Changed("Description");
                }
            }
        }

        public DateTime? Date
        {
            get { return _date; }
            set
            {
                if (_date != value)
                {
                    _date = value;
                    Changed("Date");
                }
            }
        }

        public string Url
        {
            get { return _url; }
            set
            {
                if (_url != value)
                {
                    _url = value;
                    Changed("Url");
                }
            }
        }

        /// <summary>
        /// Stored as an int in user settings; code elsewhere compares modes with &gt;=, so the
        /// enum's numeric order decides which stages run without the user.
        /// </summary>
        public UpdateMode UpdateMode
        {
            get { return (UpdateMode)OrangeNote.Properties.Settings.Default.UpdateMode; }
            set { if (OrangeNote.Properties.Settings.Default.UpdateMode != (int)value) { OrangeNote.Properties.Settings.Default.UpdateMode = (int)value; Changed("UpdateMode"); } }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Must be called once before any check, because CheckForUpdates uses the worker created
        /// here.
        /// </summary>
        public static void Init()
        {
            Instance.InitInstance();
        }

        public void InitInstance()
        {
            timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromHours(12);
            timer.Tick += timer_Tick;

            worker = new BackgroundWorker();
            // Runs off the UI thread, so property changes made here raise PropertyChanged on that
            // thread, and a download started by the handler begins from it.
            worker.DoWork += (sender, e) =>
            {
                var arg = e.Argument as CheckForUpdatesArguments;
                // Whitespace is kept because the signature covers the exact text; VerifySignature
                // gets it reserialized without reformatting.
                XDocument doc = XDocument.Load(@"https://orangenote.updates.example/versions.xml", LoadOptions.PreserveWhitespace);
                bool isSecure = VerifySignature(doc.ToString(SaveOptions.DisableFormatting));
                bool debugMode = OrangeNote.Properties.Settings.Default.DebugMode;
                bool betaMode = OrangeNote.Properties.Settings.Default.IncludeBetaUpdates;
                // Entries marked Debug="true" are dropped unless debug mode is on, Beta="true"
                // unless beta updates are on; a missing attribute counts as false, other text
                // makes bool.Parse throw and fails the check. Versions sort numerically, so 2.10
                // comes before 2.9.
                var versions = from target in doc.Descendants("Version")
                               where (debugMode || !(target.Attribute("Debug") != null && bool.Parse(target.Attribute("Debug").Value))) && (betaMode || !(target.Attribute("Beta") != null && bool.Parse(target.Attribute("Beta").Value)))
                               orderby new Version(target.Attribute("Number").Value) descending
                               select target;
                // Throws when no entry survives the filter; the error ends the check through
                // RunWorkerCompleted.
                XElement latest = versions.First();
                Version = new Version(latest.Attribute("Number").Value);
                Url = latest.Attribute("Url").Value;
                // A missing optional attribute makes .Value throw on null; the catch turns that
                // into a null property.
                try { Title = latest.Attribute("Title").Value; }
                catch { Title = null; }
                try { Description = latest.Attribute("Description").Value; }
                catch { Description = null; }
                try { Date = DateTime.Parse(latest.Attribute("Date").Value, System.Globalization.CultureInfo.InvariantCulture); }
                catch { Date = null; }
                // For example, version 3.1.0 and a Url ending in /setup.msi give TempPath +
                // "3.1.0\setup.msi".
                installerPath = TempPath + Version.ToString() + @"\" + Path.GetFileName(Url);
                args = latest.Attribute("Args") != null ? latest.Attribute("Args").Value : "";
                // force skips the version comparison; an automatic check skips the version the
                // user chose to ignore, while a manual check still reports it.
                if (arg.force || (Version > App.Version && !(arg.auto && Version.ToString() == OrangeNote.Properties.Settings.Default.IgnoreVersion)))
                {
                    // Any answer but Yes returns with Status still Checking, which the completion
                    // handler then resets.
                    if (!isSecure && App.ShowMessageBox("An update for OrangeNote™ was discovered, however its digital signature could not be verified. In the worst case, the update information on the server may have been hacked to trick you into installing malicious software, however it is also possible that a server implementation issue caused the problem. You should check orangenote.updates.example or contact support@updates.example before installing an unverified update.\n\nWould you like to proceed with the update?", "Update signature verification failed", Ookii.Dialogs.Wpf.TaskDialogIcon.Warning, MessageBoxButton.YesNo).ButtonType != Ookii.Dialogs.Wpf.ButtonType.Yes)
                        return;
                    Trace.WriteLine("A new version of OrangeNote™ is available! See the console for details.");
                    // An installer kept from an earlier session skips the download;
                    // DownloadComplete is set before UpdateAvailable so the handler does not start
                    // a new download.
                    if (File.Exists(installerPath))
                    {
                        DownloadComplete = true;
                        UpdateAvailable = true;
                        Status = UpdateStatus.DownloadComplete;
                    }
                    else
                    {
                        UpdateAvailable = true;
                        // A status ranked above UpdateAvailable in the enum, such as one from a
                        // running download, is left as it is.
                        if (Status <= UpdateStatus.UpdateAvailable)
                            Status = UpdateStatus.UpdateAvailable;
                    }
                }
                else
                    Status = UpdateStatus.NoUpdate;
            };
            // A check that failed, or an unverified update that was declined, leaves no status but
            // Checking, which would block every later check.
            worker.RunWorkerCompleted += (sender, e) =>
            {
                // Network, parse and empty-list failures all end here and are only traced.
                if (e.Error != null)
                    Trace.WriteLine("Unable to check for updates: " + e.Error.Message);
                if (Status == UpdateStatus.Checking)
                    Status = UpdateStatus.Unchecked;
            };
            PropertyChanged += new PropertyChangedEventHandler(UpdateHelper_PropertyChanged);
            // Removes files kept for the version now running, since that installer is no longer
            // needed.
            if (Directory.Exists(TempPath + App.Version + @"\"))
                Directory.Delete(TempPath + App.Version + @"\", true);
            // Starts the 12-hour timer and also runs one automatic check at once.
            if (UpdateMode >= UpdateMode.CheckAutomatically)
            {
                timer.Start();
                CheckForUpdates(true, false);
            }
        }

        /// <summary>
        /// Drives the stages: each case reacts to one property change and may start the next stage.
        /// </summary>
        void UpdateHelper_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "UpdateMode":
                    // Switching into an automatic mode starts the timer and checks immediately;
                    // switching out only stops the timer, so a check already running still
                    // finishes.
                    if (UpdateMode >= UpdateMode.CheckAutomatically)
                    {
                        timer.Start();
                        CheckForUpdates(true, false);
                    }
                    else
                        timer.Stop();
                    break;
                case "UpdateAvailable":
                    // Skipped when the installer is already on disk, so a stored file is not
                    // downloaded again.
                    if (UpdateAvailable && !DownloadComplete && UpdateMode >= UpdateMode.DownloadAutomatically)
                        DownloadUpdate();
                    break;
                case "DownloadComplete":
                    if (DownloadComplete && UpdateMode >= UpdateMode.InstallAutomatically)
                        InstallUpdate();
                    break;
            }
        }

        /// <summary>
        /// Timer checks count as automatic, so an ignored version stays hidden.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            CheckForUpdates(true, false);
        }

        #endregion

        #region Methods

        /// <summary>
        /// User-started check: reports only a newer version, even one the user ignored.
        /// </summary>
        public void CheckForUpdates()
        {
            CheckForUpdates(false, false);
        }

        /// <summary>
        /// Reports the latest matching entry even when it is not newer than the running version.
        /// </summary>
        public void ForceCheckForUpdates()
        {
            CheckForUpdates(false, true);
        }

        private void CheckForUpdates(bool auto, bool force)
        {
            // Both guards are needed: Status covers a check already marked as running, IsBusy
            // covers the worker; RunWorkerAsync throws when busy and the empty catch swallows it.
            if (Status != UpdateStatus.Checking && !worker.IsBusy)
            {
                try
                {
                    Status = UpdateStatus.Checking;
                    worker.RunWorkerAsync(new CheckForUpdatesArguments() { auto = auto, force = force });
                    // The check time is recorded only after the worker has been started.
                    App.Screen.LastCheck = DateTime.Now;
                }
                catch { }
            }
        }

        /// <summary>
        /// Relies on a finished check for Url, Version and installerPath.
        /// </summary>
        public void DownloadUpdate()
        {
            DownloadComplete = false;
            DownloadProgress = 0;
            DownloadInProgress = true;
            Status = UpdateStatus.DownloadInProgress;
            downloader = new WebClient();
            // Progress is a fraction from 0 to 1, e.g. 512 of 2048 bytes gives 0.25; it stays 0
            // when the server sends no length.
            downloader.DownloadProgressChanged += (sender, e) => { DownloadProgress = e.TotalBytesToReceive > 0 ? (double)e.BytesReceived / (double)e.TotalBytesToReceive : 0; };
            downloader.DownloadFileCompleted += (sender, e) =>
            {
                // Writing to ".part" and renaming on success means the File.Exists test in a check
                // only ever sees a whole file; an old file is deleted first because File.Move
                // fails when the target exists.
                if (!e.Cancelled && e.Error == null)
                {
                    if (File.Exists(installerPath))
                        File.Delete(installerPath);
                    File.Move(installerPath + ".part", installerPath);
                    DownloadProgress = 1;
                    // Setting this lets the handler start the install when the mode allows.
                    DownloadComplete = true;
                    Status = UpdateStatus.DownloadComplete;
                }
                else
                {
                    // On cancel or error the partial file is removed and the status goes back to
                    // UpdateAvailable so the download can be retried.
                    if (File.Exists(installerPath + ".part"))
                        File.Delete(installerPath + ".part");
                    DownloadProgress = 0;
                    DownloadComplete = false;
                    Status = UpdateStatus.UpdateAvailable;
                }
                DownloadInProgress = false;
            };
            // Creates the version folder before the download writes into it.
            Directory.CreateDirectory(TempPath + Version.ToString() + @"\");
            downloader.DownloadFileAsync(new Uri(Url), installerPath + ".part");
        }

        public void InstallUpdate()
        {
            // A .zip installer is launched elevated; once the agent has started, the app marks
            // itself updated and shuts down through the UI dispatcher, since this can run from a
            // download callback.
            if (File.Exists(installerPath) && LaunchAgent(installerPath, args, installerPath.ToLower().EndsWith(".zip")))
                        App.Screen.Dispatcher.Invoke(new Action(() =>
                        {
                            OrangeNote.Properties.Settings.Default.Updated = true;
                            App.Current.Shutdown(true);
                        }));
        }

        private static bool LaunchAgent(string path, string args, bool requireElevation)
        {
            // The agent gets a fixed first word, the quoted path and the extra args, e.g.
            // "C:\T\3.1.0\setup.msi" /quiet after that word.
            var psi = new ProcessStartInfo(InstallAgent(), string.Format("OrangeNote \"{0}\" {1}", path, args));
            // The "runas" verb only works with shell execution, and it is used only on Windows
            // major version 6 or later.
            if (requireElevation && Environment.OSVersion.Version.Major >= 6)
            {
                psi.Verb = "runas";
                psi.UseShellExecute = true;
            }
            psi.WorkingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            try { Process.Start(psi); }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // Native error 1223 is the Win32 code for an operation the user cancelled, such as
                // declining the elevation prompt, so it is reported as false; other errors
                // propagate.
                if (ex.NativeErrorCode == 1223)
                    return false;
                throw;
            }
            return true;
        }

        /// <summary>
        /// Extracts the embedded agent into the temp folder, rewriting it only when missing or when
        /// its file version is older than the running app.
        /// </summary>
        private static string InstallAgent()
        {
            string target = App.TempPath + "UpdateAgent.exe";
            if (!File.Exists(target) || FileVersionInfo.GetVersionInfo(target).ToVersion() < App.Version)
                using (var stream = Application.GetResourceStream(new Uri("/UpdateAgent.exe", UriKind.Relative)).Stream)
                using (var output = new FileStream(target, FileMode.Create, FileAccess.Write))
                {
                    // The whole resource is read into one buffer sized from the stream length,
                    // then written out at once.
                    byte[] buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, (int)stream.Length);
                    stream.Close();
                    output.Write(buffer, 0, buffer.Length);
                    output.Close();
                }
            return target;
        }

        /// <summary>
        /// Needs an earlier DownloadUpdate; the completion callback then sees the cancel and
        /// deletes the ".part" file.
        /// </summary>
        public void CancelDownload()
        {
            downloader.CancelAsync();
            DownloadInProgress = false;
            DownloadProgress = 0;
            Status = UpdateStatus.UpdateAvailable;
        }

        /// <summary>
        /// Stores the version string so automatic checks skip exactly that version; a later one is
        /// still reported.
        /// </summary>
        public void IgnoreUpdate()
        {
            if (Version != null)
                OrangeNote.Properties.Settings.Default.IgnoreVersion = Version.ToString();
            Reset();
        }

        /// <summary>
        /// Returns every displayed value to its unchecked state; installerPath and args are left as
        /// they are until the next check sets them.
        /// </summary>
        public void Reset()
        {
            DownloadInProgress = false;
            DownloadProgress = 0;
            DownloadComplete = false;
            UpdateAvailable = false;
            Version = null;
            Title = null;
            Description = null;
            Date = null;
            Url = null;
            Status = UpdateStatus.Unchecked;
            ManualCheck = false;
        }

        /// <summary>
        /// Starts the agent on the app's own executable with no arguments and no elevation, then
        /// ends the process either at once by killing it, skipping shutdown handling, or by a
        /// normal shutdown.
        /// </summary>
        public static void RestartWithAgent(bool killImmediately)
        {
            LaunchAgent(Assembly.GetExecutingAssembly().Location, "", false);
            if (killImmediately)
                Process.GetCurrentProcess().Kill();
            else
                App.Current.Shutdown(true);
        }

        /// <summary>
        /// True only when the list holds exactly one XML signature and it checks against
        /// App.PublicKey.
        /// </summary>
        private bool VerifySignature(string xml)
        {
            try
            {
                var signed = new System.Xml.XmlDocument() { PreserveWhitespace = true };
                signed.LoadXml(xml);
                var nodes = signed.GetElementsByTagName("Signature");
                // Zero or several Signature elements are rejected without checking any.
                if (nodes.Count != 1)
                    return false;
                var key = new System.Security.Cryptography.RSACryptoServiceProvider();
                // The RSA public key is loaded from App.PublicKey's XML form.
                key.FromXmlString(App.PublicKey);
                var signedXml = new System.Security.Cryptography.Xml.SignedXml(signed);
                signedXml.LoadXml((System.Xml.XmlElement)nodes[0]);
                // CheckSignature validates the signature against the key; any exception while
                // parsing or checking yields false through the catch.
                return signedXml.CheckSignature(key);
            }
            catch
            {
                return false;
            }
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passed as the worker's argument: auto marks timer and startup checks, force reports the
        /// latest entry regardless of version.
        /// </summary>
        private class CheckForUpdatesArguments
        {
            public bool auto;
            public bool force;
        }
    }
}
