/*
 * Drives a registration wizard by catching routed events that bubble up from its panes and, for
 * each event, showing one pane and hiding the rest. Name and company move from PersonalizePane
 * onto the dialog as inherited attached properties. The invoice id, empty or redeemed, is handed
 * to Payment before Payment is shown, and Payment's success closes the hosting window.
 */
using System.Windows;
using System.Windows.Controls;
using OrangeNote.Windows;

namespace OrangeNote.Viewers.Registration
{
    /// <summary>
    /// The registration wizard: ProductPane, then PersonalizePane and Payment for a new purchase,
    /// or UnlockPane and Payment to redeem an invoice. The licence key comes only from the
    /// vendor's service through Payment.
    /// </summary>
    public partial class RegDialog : UserControl
    {
        /// <summary>
        /// The registrant's name and organisation, inherited by the panes (Payment reads them).
        /// </summary>
        public static readonly DependencyProperty RegNameProperty = DependencyProperty.RegisterAttached("RegName", typeof(string), typeof(RegDialog),
            new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.Inherits));

        public static readonly DependencyProperty CompanyProperty = DependencyProperty.RegisterAttached("Company", typeof(string), typeof(RegDialog),
            new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.Inherits));

        public static string GetRegName(DependencyObject obj)
        {
            return (string)obj.GetValue(RegNameProperty);
        }

        public static void SetRegName(DependencyObject obj, string value)
        {
            obj.SetValue(RegNameProperty, value);
        }

        public static string GetCompany(DependencyObject obj)
        {
            return (string)obj.GetValue(CompanyProperty);
        }

        public static void SetCompany(DependencyObject obj, string value)
        {
            obj.SetValue(CompanyProperty, value);
        }

        public RegDialog()
        {
            InitializeComponent();
            Window = new WindowHost(this) { Title = "Register OrangeNote™" };

            // AddHandler catches these events as they bubble up from the child panes, so each pane
            // only raises an event and this constructor decides which pane comes next.
            AddHandler(ProductPane.NextStepEvent, new RoutedEventHandler((sender, e) => Show(personalizePane)));
            AddHandler(ProductPane.TrialPayClickEvent, new RoutedEventHandler((sender, e) => Show(unlockPane)));
            AddHandler(PersonalizePane.PreviousStepEvent, new RoutedEventHandler((sender, e) => Show(productPane)));
            AddHandler(PersonalizePane.NextStepEvent, new RoutedEventHandler((sender, e) =>
            {
                // Setting the values on the dialog lets them flow down through Inherits to every
                // descendant that has no value of its own, Payment included; until this step runs
                // they keep their defaults.
                SetRegName(this, personalizePane.RegName);
                SetCompany(this, personalizePane.Company);
                // An empty invoice makes Payment place a new order.
                payment.InvoiceId = "";
                Show(payment);
            }));
            AddHandler(UnlockPane.BackEvent, new RoutedEventHandler((sender, e) => Show(productPane)));
            AddHandler(UnlockPane.UnlockEvent, new RoutedEventHandler((sender, e) =>
            {
                // The invoice id entered in UnlockPane takes the place of the empty one set on the
                // purchase path.
                payment.InvoiceId = unlockPane.InvoiceId;
                Show(payment);
            }));
            AddHandler(Payment.ResetEvent, new RoutedEventHandler((sender, e) => Show(productPane)));
            AddHandler(Payment.SuccessEvent, new RoutedEventHandler((sender, e) =>
            {
                App.ShowMessageBox("Thank you for registering OrangeNote™!", "Registration complete");
                Window.Close();
            }));
        }

        public WindowHost Window { get; private set; }

        private void Show(UIElement pane)
        {
            // Content must be a Panel whose children are the panes. Only the given pane becomes
            // visible, and a pane that is not among the children leaves all of them collapsed.
            foreach (UIElement child in ((Panel)Content).Children)
                child.Visibility = child == pane ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
