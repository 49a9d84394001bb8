/*
 * Collects an invoice id on a registration pane and reports the user's choice to its parent
 * through two bubbling routed events, Unlock and Back. The register button is enabled only while
 * the text box holds exactly ten characters; clicking it raises Unlock, and the back button raises
 * Back. Whenever the text box becomes visible it selects its text and takes focus, so the user can
 * type or replace the id at once.
 */
using System.Windows;
using System.Windows.Controls;

namespace OrangeNote.Viewers.Registration;

public partial class UnlockPane : UserControl
{
    /// <summary>
    /// Defaults to an empty string rather than null, so InvoiceId reads "" until it is set.
    /// </summary>
    public static readonly DependencyProperty InvoiceIdProperty =
        DependencyProperty.Register(
            nameof(InvoiceId), typeof(string), typeof(UnlockPane), new PropertyMetadata(""));

    /// <summary>
    /// Bubbling lets any ancestor handle Unlock or Back without a reference to this pane.
    /// </summary>
    public static readonly RoutedEvent UnlockEvent =
        EventManager.RegisterRoutedEvent("Unlock", RoutingStrategy.Bubble, typeof(RoutedEventHandler),
                                         typeof(UnlockPane));

    public static readonly RoutedEvent BackEvent =
        EventManager.RegisterRoutedEvent("Back", RoutingStrategy.Bubble, typeof(RoutedEventHandler),
                                         typeof(UnlockPane));

    public UnlockPane()
    {
        InitializeComponent();

        // Runs on each show, not just at load, so coming back to the pane selects the text again.
        invoice_TextBox.IsVisibleChanged += (_, _ ) =>
        {
            if (invoice_TextBox.IsVisible)
            {
                invoice_TextBox.SelectAll();
                invoice_TextBox.Focus();
                // Also moves keyboard focus, not just logical focus, so keystrokes go to the box.
                System.Windows.Input.Keyboard.Focus(invoice_TextBox);
            }
        };
    }

    public string InvoiceId
    {
        get => (string)GetValue(InvoiceIdProperty);
        set => SetValue(InvoiceIdProperty, value);
    }

    public event RoutedEventHandler Unlock
    {
        add => AddHandler(UnlockEvent, value);
        remove => RemoveHandler(UnlockEvent, value);
    }

    public event RoutedEventHandler Back
    {
        add => AddHandler(BackEvent, value);
        remove => RemoveHandler(BackEvent, value);
    }

    private void invoiceTextBox_TextChanged(object sender, TextChangedEventArgs e)
    {
        // Checks length only: any ten characters enable the button, while 9 or 11 disable it.
        registerButton.IsEnabled = (invoice_TextBox.Text.Length == 10);
    }

    private void registerButton_Click(object sender, RoutedEventArgs e)
    {
        // Carries no invoice id; handlers see only the pane as the source.
        RaiseEvent(new RoutedEventArgs(UnlockEvent));
    }

    private void backButton_Click(object sender, RoutedEventArgs e)
    {
        RaiseEvent(new RoutedEventArgs(BackEvent));
    }
}
