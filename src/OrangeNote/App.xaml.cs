/*
 * Starts the app as a single instance, sets up the app-wide helpers, and handles crashes. Main
 * repairs or upgrades user settings before it builds App and runs it with a new Screen as the main
 * window. App's static members (paths, message boxes, crash handling, shutdown) are used through
 * the static Screen field, so Screen must be assigned before they run. Unhandled exceptions from
 * the dispatcher, the AppDomain and Main all go to HandleException. That method logs the
 * exception, can send a crash report through CreateWebServiceInstance, and then restarts or exits
 * based on the crash dialog.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using Microsoft.Win32;
using OrangeNote.Classes;
using OrangeNote.Extensions;
using OrangeNote.SoltaRexLive;
using OrangeNote.Viewers;
using OrangeNote.Windows;
using Ookii.Dialogs.Wpf;
using Binding = System.ServiceModel.Channels.Binding;
using Thread = System.Threading.Thread;
using Version = System.Version;

namespace OrangeNote
{
  public class EntryPoint
  {
    [STAThread]
    public static void Main(string[] args)
    {
      try
      {
        // If another process with this executable's name is already running, this one returns
        // before any settings or UI are touched.
        if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1) return;

        if (args.Length > 0 && args.Contains("-updated"))
        {
          App.Updated = true;
        }

        try
        {
          OrangeNote.Properties.Settings.Default.Reload();

          // When the flag is set, Upgrade brings values over from an earlier version's settings.
          // Clearing and saving the flag right after makes this happen only once per settings
          // file.
          if (OrangeNote.Properties.Settings.Default.UpgradeSettings)
          {
            OrangeNote.Properties.Settings.Default.Upgrade();
          }

          OrangeNote.Properties.Settings.Default.UpgradeSettings = false;
          OrangeNote.Properties.Settings.Default.Save();

        }
        catch (ConfigurationErrorsException e)
        {

          // The corrupt file's path comes from the inner exception. Yes deletes that file and
          // restarts, No kills the process, so neither answer goes on to run the app with broken
          // settings.
          string file = ((ConfigurationErrorsException)e.InnerException).Filename;
          if (App.ShowMessageBox("OrangeNote™ has detected that your user settings file has become corrupted. This may be due to a crash or improper exiting of the program. OrangeNote™ must reset your user settings in order to continue. This will not affect your saved notes.\n\nClick Yes to reset your user settings and continue loading OrangeNote™.\n\nClick No if you wish to attempt manual repair or to rescue information before proceeding.\n\nContact support@vendor.example for further assistance.", "Corrupt user settings", TaskDialogIcon.Error, MessageBoxButton.YesNo).ButtonType == ButtonType.Yes)
          {
            File.Delete(file);
            UpdateHelper.RestartWithAgent(true);
          }
          else
          {
            Process.GetCurrentProcess().Kill();
          }

        }



        // The App is built only after the settings block, so its handlers and windows read
        // settings that are already valid.
        App app = new App();
        app.InitializeComponent();
        app.Run(new Screen());
      }
      catch (Exception ex)
      {

        App.HandleException(ex);
      }
    }
  }

  public partial class App : Application
  {

    /// <summary>
    /// XML form of an RSA public key (modulus plus exponent), kept as a constant for use elsewhere.
    /// </summary>
    public const string PublicKey = "<RSAKeyValue><Modulus>kyRkCJ30Ysh90dbImX11zjr2h6KZVb6fsS/99I4X4CUJV6ZjhEb0Vrr9FybqYwXXCuRy09XCXgLIBv2B7nHI0qfOTlKZu8G3JRbEuEA+RAdGuCitxJTAsSkvnswGB1L9i9XvxbTht+tseqcLaiSe6xgdbUM0DRXyN0WD5A+vlAM=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
    public const string SoltaRexLiveUrl = "http://webservice.example/Service.asmx";
    public const string VersionsUrl = "http://updates.example/versions.xml";
    public const string UserVoiceUrl = "http://orangenote.uservoice.com/";
    public const string DonateUrl = "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=support%40vendor%2eexample&lc=CA&item_name=OrangeNote%20Donation&cn=Add%20a%20message%20or%20comment&no_shipping=1&rm=1&return=http%3a%2f%2forangenote%2euservoice%2ecom%2f&cancel_return=http%3a%2f%2forangenote%2euservoice%2ecom%2f&currency_code=USD&bn=PP%2dDonationsBF%3abtn_donateCC_LG%2egif%3aNonHosted&charset=UTF%2d8";
    /// <summary>
    /// Version of the running assembly. It is sent with crash reports in HandleException.
    /// </summary>
    public static readonly Version Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

    public static Window OwnerWindow;
    public static Screen Screen;

    public static App Current
    {
      get { return (App)Application.Current; }
    }

    /// <summary>
    /// The folder is created on first access, so callers can append files to this path directly.
    /// crash.log is written here.
    /// </summary>
    public static string AppDataPath
    {
      get
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\OrangeNote\\";
        if (!Directory.Exists(path)) Directory.CreateDirectory(path);
        return path;
      }
    }

    public static string TempPath
    {
      get
      {

        string p = Path.GetTempPath() + "OrangeNote\\";
        if (!Directory.Exists(p)) Directory.CreateDirectory(p);
        return p;
      }
    }

    /// <summary>
    /// True if any WPF window is active or any WinForms form holds focus. Otherwise it falls back
    /// to the last Activated/Deactivated state kept in _isActive.
    /// </summary>
    public bool IsActive
    {
      get
      {
        foreach (System.Windows.Window w in Windows)
        {
          if (w.IsActive) return true;
        }

        foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
        {
          if (f.ContainsFocus) return true;
        }

        return _isActive;
      }
    }

    public static bool Updated = false;
    public static int AppTicks;

    public static bool Quitting = false;
    /// <summary>
    /// A 128 KB (0x20000 bytes) reserve. HandleException drops it on OutOfMemoryException so the
    /// collector has memory it can free.
    /// </summary>
    static byte[] memBuffer = new byte[0x20000];

    private bool _isActive;

    public App() {
      Activated += new System.EventHandler(App_Activated);
      Deactivated += new System.EventHandler(App_Deactivated);
      DispatcherUnhandledException += new System.Windows.Threading.DispatcherUnhandledExceptionEventHandler(App_DispatcherUnhandledException);
      // If HandleException itself throws here, a plain message box with the raw exception text is
      // the last fallback.
      AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler((sender, e) =>
      {
        try
        {
          App.HandleException(e.ExceptionObject as Exception);
        }
        catch (Exception)
        {
          App.ShowMessageBox("AppDomain.UnhandledException: " + e.ExceptionObject.ToString());
        }
      });
    }

    void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e) {
      // Marking the exception handled keeps the dispatcher running instead of ending the app.
      // HandleException then decides whether to restart or exit.
      e.Handled = true;
      HandleException(e.Exception);
    }

    /// <summary>
    /// These overloads fill in no title, the Information icon and an OK button, then go to the
    /// four-argument version.
    /// </summary>
    public static TaskDialogButton ShowMessageBox(string message) {
      return ShowMessageBox(message, null);
    }
    public static TaskDialogButton ShowMessageBox(string message, string title) {
      return ShowMessageBox(message, title, TaskDialogIcon.Information);
    }
    public static TaskDialogButton ShowMessageBox(string message, string title, TaskDialogIcon icon) {
      return ShowMessageBox(message, title, icon, MessageBoxButton.OK);
    }
    public static TaskDialogButton ShowMessageBox(string message, string title, TaskDialogIcon icon, MessageBoxButton buttons) {
      // Task dialogs are used where the OS supports them. Otherwise a classic MessageBox stands
      // in, and its result is turned back into a TaskDialogButton so callers can always check
      // ButtonType.
      if (TaskDialog.OSSupportsTaskDialogs) {
        return BuildMessageBox(message, title, icon, buttons).ShowDialog();
      }
      else {

        MessageBoxImage mbIcon;
        // Maps the task-dialog icon to the closest MessageBox image. Error and Shield both become
        // Hand, and any other icon becomes Asterisk.
        switch (icon) {
          case TaskDialogIcon.Custom:
            mbIcon = MessageBoxImage.None;
            break;
          case TaskDialogIcon.Error:
            mbIcon = MessageBoxImage.Hand;
            break;
          case TaskDialogIcon.Shield:
            mbIcon = MessageBoxImage.Hand;
            break;
          case TaskDialogIcon.Warning:
            mbIcon = MessageBoxImage.Exclamation;
            break;
          default:
            mbIcon = MessageBoxImage.Asterisk;
            break;
        }

        // The title is also put at the start of the body text. A result not listed below falls
        // through to the Cancel button returned at the end.
        switch (MessageBox.Show(string.Concat(title, "\n\n", message), title, buttons, mbIcon)) {
          case MessageBoxResult.None:
            return new TaskDialogButton(ButtonType.Close);
          case MessageBoxResult.Cancel:
            return new TaskDialogButton(ButtonType.Cancel);
          case MessageBoxResult.No:
            return new TaskDialogButton(ButtonType.No);
          case MessageBoxResult.OK:
            return new TaskDialogButton(ButtonType.Ok);
          case MessageBoxResult.Yes:
            return new TaskDialogButton(ButtonType.Yes);
        }
      }
      return new TaskDialogButton(ButtonType.Cancel);
    }

    /// <summary>
    /// The window caption is always the product name. The given title becomes the bold main
    /// instruction only when it is non-empty, and the buttons follow the MessageBoxButton value,
    /// with OK as the default.
    /// </summary>
    public static TaskDialog BuildMessageBox(string message, string title, TaskDialogIcon icon, MessageBoxButton buttons) {
      TaskDialog dialog = new TaskDialog();
      dialog.WindowTitle = "OrangeNote™";
      dialog.Content = message;
      if (!string.IsNullOrEmpty(title))
        dialog.MainInstruction = title;


      switch (buttons) {
        case MessageBoxButton.OKCancel:
          dialog.Buttons.Add(new TaskDialogButton(ButtonType.Ok));
          dialog.Buttons.Add(new TaskDialogButton(ButtonType.Cancel));
          break;
        case MessageBoxButton.YesNo:
          dialog.Buttons.Add(new TaskDialogButton(ButtonType.Yes));
          dialog.Buttons.Add(new TaskDialogButton(ButtonType.No));
          break;
        case MessageBoxButton.YesNoCancel:
          dialog.Buttons.Add(new TaskDialogButton(ButtonType.Yes));
          dialog.Buttons.Add(new TaskDialogButton(ButtonType.No));
          dialog.Buttons.Add(new TaskDialogButton(ButtonType.Cancel));
          break;
        case MessageBoxButton.OK:
        default:
          dialog.Buttons.Add(new TaskDialogButton(ButtonType.Ok));
          break;
      }




      dialog.MainIcon = icon;
      dialog.CustomMainIcon = null;
      return dialog;
    }

    /// <summary>
    /// A NotImplementedException only shows a message and returns. Every other exception is logged,
    /// recorded for the debug terminal, and then, outside debug mode, shown in the crash dialog.
    /// </summary>
    public static void HandleException(Exception ex) {
      bool logging = true;

      if (ex is NotImplementedException) {
        ShowMessageBox(ex.Message, "That feature is not yet implemented, sorry.");
        return;
      }
      else {
        try {
          // Logging stays on if the settings themselves can't be read, for example during a
          // settings failure.
          logging = OrangeNote.Properties.Settings.Default.LogCrashes;
        }
        catch { }

        if (logging) {
          // The explanatory header is written only when crash.log is first created. Each entry
          // after it is a timestamp, the full exception text and a blank line.
          if (!File.Exists(App.AppDataPath + "crash.log")) {
            File.AppendAllText(App.AppDataPath + "crash.log", "This file records exception information when OrangeNote™ crashes, to help identify problems. " +
              "You may be asked to provide the contents of this file to Northwind Labs for debugging purposes. " +
              "You can safely delete or clear this file at any time. To disable crash logging, start OrangeNote™ and enter the command ‘logcrashes false’ into the debug terminal." + Environment.NewLine + Environment.NewLine);
          }
          File.AppendAllText(App.AppDataPath + "crash.log", string.Format("{0}{1}{2}{3}", DateTime.Now.ToString(), Environment.NewLine, ex.ToString(), Environment.NewLine + Environment.NewLine));
        }

        // Drops the reserve buffer and runs a collection. Then PurgeMemory trims the working set
        // before the user is told through a tray balloon.
        if (ex is OutOfMemoryException) {
          if (memBuffer != null) {
            memBuffer = null;
          }

          GC.Collect();
          PurgeMemory();

          Screen.TrayMessage("OrangeNote is out of memory", "There is not enough memory available to complete the requested action. If you continue to encounter this error, try disabling visual effects such as screen dimming in Options->Appearance.", Screen.BalloonAction.Nothing);
        }

        try {
          if (OrangeNote.Properties.Settings.Default.DebugMode)
            Screen.DebugTerminal.Window.ShowFull();

          Trace.WriteLine("Unhandled exception: " + ex.Message +
            "\nType ‘error’ for details.");

          if (Screen.DebugTerminalLoaded) {
            Screen.DebugTerminal.LastError = ex;
          }
        }
        catch { }

      }

      // Once a restart or exit has been chosen, later exceptions are still logged but no new crash
      // dialog is shown.
      if (terminating)
        return;

      if (!OrangeNote.Properties.Settings.Default.DebugMode) {



        var crash = new CrashDialog();
        crash.Target = ex;

        var host = new OrangeNote.Windows.WindowHost(crash);

        host.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
        host.SizeToContent = System.Windows.SizeToContent.WidthAndHeight;

        try {
          host.ShowDialog();
        }
        catch { }

        // The report describes the innermost exception, since that one usually names the real
        // cause. For example, a wrapped IOException is reported as IOException with its own
        // message and frame.
        if (OrangeNote.Properties.Settings.Default.SubmitCrashReport) {

          var client = CreateWebServiceInstance();

          var innermost = ex;
          while (innermost.InnerException != null) {
            innermost = innermost.InnerException;
          }

          var trace = new StackTrace(innermost, true);
          var frames = trace.GetFrames();
          StackFrame sourceFrame = null;
          int frameIndex;
          // Picks the first frame that has source file info; if none has any, the last frame is
          // used. With no frames (an exception that was never thrown) the frame info is empty.
          for (frameIndex = 0; frames != null && frameIndex < frames.Length; frameIndex++) {
            sourceFrame = frames[frameIndex];
            if (!string.IsNullOrEmpty(sourceFrame.GetFileName())) break;
          }
          var frameInfo = sourceFrame == null ? "" : String.Format("{0} in {1}:line {2}", sourceFrame.GetMethod().ToString(), sourceFrame.GetFileName(), sourceFrame.GetFileLineNumber());

          // A report that can't be sent (offline, service down) must not stop the restart or exit
          // chosen below.
          try {
            client.LogException2("OrangeNote", Version.ToString(), innermost.GetType().ToString(), innermost.Message, frameInfo, innermost.ToString());
            client.Close();
          }
          catch {
            client.Abort();
          }
        }



        // Only Restart and Exit set terminating. Any other dialog result lets the app keep
        // running.
        switch (crash.Result) {
          case CrashDialog.CrashDialogResult.Restart:
            terminating = true;
            UpdateHelper.RestartWithAgent(false);
            break;

          case CrashDialog.CrashDialogResult.Exit:
            terminating = true;
            App.Current.Shutdown();
            break;
        }
      }
    }

    static bool terminating = false;

    void App_Deactivated(object sender, System.EventArgs e) {
      _isActive = false;
    }

    void App_Activated(object sender, System.EventArgs e) {
      _isActive = true;
    }

    public void Activate() {
      MainWindow.Activate();
    }

    /// <summary>
    /// Posted to the Screen dispatcher so it can be called from any thread. Saving is skipped while
    /// the settings viewer is open and visible.
    /// </summary>
    public static void SaveSettings() {
      Screen.Dispatcher.BeginInvoke(new Action(() => {
        if (!Screen.SettingsViewerInstantiated || !Screen.SettingsViewer.IsVisible) {
          OrangeNote.Properties.Settings.Default.Save();
        }
      }));
    }

    protected override void OnStartup(System.Windows.StartupEventArgs e) {
      base.OnStartup(e);

      AppTicks = Environment.TickCount;

      // Before the Run value is removed, the sync helper's CleanUp runs.
      OrangeNote.Synchronization.SyncHelper.Instance.CleanUp();
      try {
        // Removes the logon Run entry that OnSessionEnding writes. As a result, the app is
        // relaunched at the next logon only when the session ended while it was running, and the
        // entry is gone again once it starts.
        RegistryKey run = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
        run.DeleteValue("OrangeNote", false);
        run.Close();
      }
      catch {
      }

      UpdateHelper.Init();
    }

    protected override void OnSessionEnding(SessionEndingCancelEventArgs e) {

      try {
        RegistryKey run = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
        run.SetValue("OrangeNote", "\"" + System.Windows.Forms.Application.ExecutablePath + "\"");
        run.Close();
      }
      catch { }

      base.OnSessionEnding(e);
    }

    /// <summary>
    /// This hides the inherited Application.Shutdown. Calls made through the App type, such as
    /// App.Current.Shutdown(), run this full save path, while calls through an Application
    /// reference skip it.
    /// </summary>
    public void Shutdown() {
      Shutdown(false);
    }

    public void Shutdown(bool immediately) {
      // Quitting is set first so other code can see that shutdown has started.
      Quitting = true;
      Trace.WriteLine("OrangeNote™ is shutting down...");
      try {
        if (Screen.ConsoleLoaded) Screen.Console.Window.Hide();
        if (Screen.SettingsViewerInstantiated) Screen.SettingsViewer.Window.Close();
        Screen.trayIcon.Visibility = Visibility.Hidden;
        Screen.Active = false;
      }
      catch { }

      // The two lists are filled in the same loop, so index i of pinned is the pinned state of the
      // note whose id is at index i of ids.
      ArrayList ids = new ArrayList(Screen.NumOpenNotes);
      ArrayList pinned = new ArrayList(Screen.NumOpenNotes);

      foreach (Note n in Screen.openNoteIndex.Values) {
        n.Window.Hide();
        ids.Add(n.Id);
        pinned.Add(n.Pinned);
      }

      Screen.ActiveClipboard = null;
      Screen.SaveAll();

      OrangeNote.Properties.Settings.Default.OpenNotes = ids;
      OrangeNote.Properties.Settings.Default.OpenNotes_Pinned = pinned;

      if (!immediately) {
        // The index is optimized on a normal quit if OptimizeOnQuit is on, or if LastOptimize is
        // set and at least 7 days old. For example, a LastOptimize of 10 days ago triggers it, and
        // an empty value never does by itself.
        if (OrangeNote.Properties.Settings.Default.OptimizeOnQuit ||
          (!string.IsNullOrEmpty(OrangeNote.Properties.Settings.Default.LastOptimize) &&
          DateTime.Now - DateTime.Parse(OrangeNote.Properties.Settings.Default.LastOptimize) >= TimeSpan.FromDays(7))) {

          NoteBase.Instance.OptimizeIndex();
        }
      }

      if (!immediately) {
        // Sync and index optimization run only on a normal shutdown. Shutdown(true) skips both but
        // still saves notes and settings.
        OrangeNote.Synchronization.SyncHelper.Instance.Synchronize(true);
      }

      OrangeNote.Properties.Settings.Default.Save();
      base.Shutdown();
    }

    internal static void PurgeMemory() {
      // Passing -1 for both working-set sizes asks Windows to trim as much of the process's
      // working set as it can.
      Interop.Win32.SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, new IntPtr(-1), new IntPtr(-1));
    }

    /// <summary>
    /// Nothing changes until Screen and the console are loaded. The priority drops to Normal when
    /// the console is hidden, the screen is inactive and no notes are pinned. Otherwise it depends
    /// on the PriorityBoost setting.
    /// </summary>
    internal static void UpdateProcessPriority() {
      if (!Screen.IsLoaded || !Screen.ConsoleLoaded)
        return;

      if (!Screen.ConsoleLoaded || !Screen.Console.Window.IsVisible) {
        if (!Screen.Active && Screen.NumPinnedNotes == 0) {
          Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.Normal;
          return;
        }
      }

      if (OrangeNote.Properties.Settings.Default.PriorityBoost) {
        Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.AboveNormal;
      }
      else {
        Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.Normal;
      }
    }

    /// <summary>
    /// Each call returns a new SOAP client with 1-minute send, open and close timeouts, a 10-minute
    /// receive timeout, buffered UTF-8 text and the default proxy. The caller must Close or Abort
    /// it, as HandleException does.
    /// </summary>
    internal static SoltaRexLiveSoapClient CreateWebServiceInstance() {
      System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();
      binding.SendTimeout = TimeSpan.FromMinutes(1);
      binding.OpenTimeout = TimeSpan.FromMinutes(1);
      binding.CloseTimeout = TimeSpan.FromMinutes(1);
      binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
      binding.AllowCookies = false;
      binding.BypassProxyOnLocal = false;
      binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
      binding.MessageEncoding = WSMessageEncoding.Text;
      binding.TextEncoding = System.Text.Encoding.UTF8;
      binding.TransferMode = TransferMode.Buffered;
      binding.UseDefaultWebProxy = true;

      return new SoltaRexLiveSoapClient(binding, new EndpointAddress(SoltaRexLiveUrl));
    }
  }
}
