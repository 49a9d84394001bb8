/*
 * Mirrors all Trace output into a text box and runs commands typed into an input line. The
 * constructor hosts the terminal in its own window and registers a TerminalListener, which passes
 * every trace write to Write, and Write appends it on the UI thread. Pressing Enter echoes the
 * command, runs Execute and appends the answer. Execute either prints LastError or converts and
 * saves one user setting.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using OrangeNote.Windows;

namespace OrangeNote.Viewers
{
    /// <summary>
    /// Shows everything written to Trace and takes typed commands: "error" prints the last
    /// unhandled exception in full, and "SETTING VALUE" sets a user setting by name.
    /// </summary>
    public partial class DebugTerminal : UserControl
    {
        public DebugTerminal()
        {
            InitializeComponent();
            Window = new WindowHost(this) { Title = "OrangeNote™ debug terminal" };
            // Closing only hides the terminal, so it keeps the trace written meanwhile.
            Window.Closing += (sender, e) =>
            {
                // While the program is not quitting, closing is cancelled and the window only
                // hidden, so this instance and its listener stay alive; when quitting, the close
                // goes through.
                e.Cancel = !App.Quitting;
                if (e.Cancel) Window.Hide();
            };
            Trace.Listeners.Add(new TerminalListener(this));
        }

        public WindowHost Window { get; private set; }

        public Exception LastError { get; set; }

        private void Write(string text)
        {
            // Trace can be written from any thread, but the text box belongs to the UI thread, so
            // BeginInvoke queues the append there without blocking the writer.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                output.AppendText(text);
                output.ScrollToEnd();
            }));
        }

        private void input_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return) return;
            string command = input.Text.Trim();
            input.Clear();
            Write("> " + command + Environment.NewLine);
            Write(Execute(command) + Environment.NewLine);
        }

        /// <summary>
        /// Runs one command and gives its answer.
        /// </summary>
        private string Execute(string command)
        {
            if (command.Equals("error", StringComparison.OrdinalIgnoreCase))
                return LastError == null ? "No error has been recorded." : LastError.ToString();

            // Splits at the first space only, so the value may itself contain spaces: 'logcrashes
            // false' gives the name 'logcrashes' and the value 'false'. An empty command gives one
            // empty part, matches no setting and falls through to the help text.
            var parts = command.Split(new[] { ' ' }, 2);
            var settings = Properties.Settings.Default;
            var property = settings.Properties.Cast<SettingsProperty>()
                .FirstOrDefault(p => p.Name.Equals(parts[0], StringComparison.OrdinalIgnoreCase));
            if (property != null && parts.Length == 2)
            {
                try
                {
                    // The setting's type converter parses the value without regard to culture, for
                    // example 'false' into a bool; if parsing or assigning throws, Save is skipped
                    // and the error message is returned.
                    settings[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(parts[1].Trim());
                    settings.Save();
                    return property.Name + " = " + settings[property.Name];
                }
                catch (Exception e)
                {
                    return "Can't set " + property.Name + ": " + e.Message;
                }
            }
            return "Commands: ‘error’ shows the last error; ‘SETTING VALUE’ sets a setting, for example ‘logcrashes false’.";
        }

        private class TerminalListener : TraceListener
        {
            private readonly DebugTerminal terminal;

            public TerminalListener(DebugTerminal terminal)
            {
                this.terminal = terminal;
            }

            public override void Write(string message)
            {
                terminal.Write(message);
            }

            public override void WriteLine(string message)
            {
                terminal.Write(message + Environment.NewLine);
            }
        }
    }
}
