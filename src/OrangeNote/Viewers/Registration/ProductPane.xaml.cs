/*
 * Code-behind for a registration wizard pane that describes the single-user license. The buy-now
 * button and the TrialPay element raise bubbling routed events, so a containing wizard moves on by
 * handling NextStep or TrialPayClick on an ancestor. The two links only show explanatory message
 * boxes and change no state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Ookii.Dialogs.Wpf;
using OrangeNote.Utility;

namespace OrangeNote.Viewers.Registration
{
    /// <summary>
    /// Interaction logic for ProductPane.xaml
    /// </summary>
    public partial class ProductPane : UserControl
    {
        // define a route event
        public static readonly RoutedEvent NextStepEvent =
            EventManager.RegisterRoutedEvent("NextStep", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(ProductPane));

        /// <summary>
        /// Registered once for the type; bubbling carries the event from this pane up through its
        /// parents until a handler marks it handled.
        /// </summary>
        public static readonly RoutedEvent TrialPayClickEvent =
            EventManager.RegisterRoutedEvent("TrialPayClick", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(ProductPane));

        /// <summary>
        /// This CLR event wrapper lets handlers be attached in XAML or code; it only forwards to
        /// the element's routed-event handler store.
        /// </summary>
        public event RoutedEventHandler NextStep
        {
            add { AddHandler(NextStepEvent, value); }
            remove { RemoveHandler(NextStepEvent, value); }
        }

        public event RoutedEventHandler TrialPayClick
        {
            add { AddHandler(TrialPayClickEvent, value); }
            remove { RemoveHandler(TrialPayClickEvent, value); }
        }

        public ProductPane()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This only informs the user; no license choice is changed here.
        /// </summary>
        private void changeLink_Click(object sender, RoutedEventArgs e)
        {
            App.ShowMessageBox("Alternative license types are not currently built into the OrangeNote™ registration wizard." + " " +
                "If you are interested in purchasing a site or unlimited license, please contact sales@vendor.example.");
        }

        /// <summary>
        /// Advancing the wizard is left to whichever ancestor handles NextStep.
        /// </summary>
        private void buyNowButton_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEvent(new RoutedEventArgs(NextStepEvent));
        }

        private void detailsLink_Click(object sender, RoutedEventArgs e)
        {
            App.ShowMessageBox(
                "This license entitles a single person to a lifetime of usage and updates of OrangeNote™, as well as unlimited tech support and assistance for the life of the product." + " " +
                "Not only does this license grant full access to the current version of OrangeNote, but to all future versions as well; and on top of that, you can unlock as many copies of OrangeNote in your name as you like!" +
                "\n\n" + "As always, our products are 100% DRM-free.",
            "Single User Lifetime Professional License", TaskDialogIcon.Custom, MessageBoxButton.OK);
        }

        /// <summary>
        /// MouseUp fires for any mouse button released over the element, including a press that
        /// began elsewhere.
        /// </summary>
        private void TrialPayButton_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.RaiseEvent(new RoutedEventArgs(TrialPayClickEvent));
        }
    }
}
