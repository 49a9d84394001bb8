/*
 * Registration step that obtains a license key from the web service for an invoice. When it
 * becomes visible with no invoice id, it requests a new invoice, stores the returned id and
 * payment page address, opens that page in the browser and starts a ten-second polling timer; with
 * an invoice id already entered, it asks for a key at once. Each tick sends at most one key
 * request, tracked by a token object. The completion handler ignores stale replies, then either
 * installs and re-verifies the key and raises Success, or shows a message and raises Reset for the
 * hosting dialog to handle.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Security.Cryptography;
using OrangeNote.Classes;
using OrangeNote.Extensions;
using Ookii.Dialogs.Wpf;
using OrangeNote.SoltaRexLive;
using System.Diagnostics;

namespace OrangeNote.Viewers.Registration
{
    /// <summary>
    /// Interaction logic for Payment.xaml
    /// </summary>
    public partial class Payment : UserControl
    {
        /// <summary>
        /// An empty id, the default, marks a new purchase; a filled-in id means the user is
        /// registering an existing invoice.
        /// </summary>
        public static readonly DependencyProperty InvoiceIdProperty =
            DependencyProperty.Register("InvoiceId", typeof(string), typeof(Payment), new PropertyMetadata(""));

        public static readonly RoutedEvent SuccessEvent = EventManager.RegisterRoutedEvent("Success", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Payment));

        public static readonly RoutedEvent ResetEvent = EventManager.RegisterRoutedEvent("Reset", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Payment));

        /// <summary>
        /// One service client per control, closed together with the timer when the hosting window
        /// closes.
        /// </summary>
        private SoltaRexLiveSoapClient live;
        private System.Windows.Threading.DispatcherTimer checkTimer;

        private string paymentUrl;
        /// <summary>
        /// Non-null while a key request is in flight; replies are matched to it by reference
        /// through UserState.
        /// </summary>
        private object generateKeyState;
        /// <summary>
        /// Recomputed each time the control becomes visible, from whether InvoiceId was empty at
        /// that moment.
        /// </summary>
        private bool isNewLicense;

        public string InvoiceId
        {
            get
            {
                return (string)GetValue(InvoiceIdProperty);
            }
            set
            {
                SetValue(InvoiceIdProperty, value);
            }
        }

        public event RoutedEventHandler Success
        {
            add { AddHandler(SuccessEvent, value); }
            remove { RemoveHandler(SuccessEvent, value); }
        }

        public event RoutedEventHandler Reset
        {
            add { AddHandler(ResetEvent, value); }
            remove { RemoveHandler(ResetEvent, value); }
        }

        public bool IsNewLicense
        {
            get
            {
                return isNewLicense;
            }
        }

        public Payment()
        {
            isNewLicense = true;

            InitializeComponent();

            live = App.CreateWebServiceInstance();

            IsVisibleChanged += new DependencyPropertyChangedEventHandler(Payment_IsVisibleChanged);

            checkTimer = new System.Windows.Threading.DispatcherTimer();
            // Polls the service every ten seconds until a terminal result stops the timer.
            checkTimer.Interval = TimeSpan.FromSeconds(10);
            checkTimer.Tick += new EventHandler(checkTimer_Tick);

            live.GenerateKeyCompleted += new EventHandler<GenerateKeyCompletedEventArgs>(live_GenerateKeyCompleted);

            // The parent window is looked up once the control is loaded into it, so that closing
            // the window stops polling and closes the client.
            Loaded += delegate
            {
                this.FindParent<Window>().Closed += delegate
                {
                    checkTimer.Stop();
                    live.Close();
                };
            };
        }

        void checkTimer_Tick(object sender, EventArgs e)
        {
            // A tick that comes while a request is pending does nothing, so requests never
            // overlap; the id is upper-cased before it is sent.
            if (generateKeyState == null)
            {
                generateKeyState = new object();
                live.GenerateKeyAsync(InvoiceId.ToUpper(), "", generateKeyState);
            }
        }

        void Payment_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (IsVisible)
            {
                isNewLicense = string.IsNullOrEmpty(InvoiceId);                                

                string name = RegDialog.GetRegName(this);
                string company = RegDialog.GetCompany(this);

                if (IsNewLicense)
                {                    
                    // The callback runs off the UI thread, so the dependency property is set
                    // through the Dispatcher.
                    live.BeginGenerateInvoice2("OrangeNote", "SingleUser", "", name, company, false,
                        new AsyncCallback(result =>
                        {
                            // update the UI thread with the invoice number
                            this.Dispatcher.Invoke(new Action(() =>
                                {
                                    // Invoke blocks until this runs, so paymentUrl is already set
                                    // when Process.Start reads it below.
                                    InvoiceId = live.EndGenerateInvoice2(result, out paymentUrl);
                                }));

                            checkTimer.Start();

                            try
                            {
                                // A failure to open the browser is ignored; the reopen link can
                                // open the page again later.
                                Process.Start(paymentUrl);
                            }
                            catch
                            {
                            }
                        }), null);
                }
                else
                {
                    // fire this so we get a more immediate response
                    checkTimer_Tick(checkTimer, new EventArgs());
                }
            }
        }

        void live_GenerateKeyCompleted(object sender, GenerateKeyCompletedEventArgs e)
        {
            // A cancelled call, or a reply whose state is not the current token, is dropped
            // without clearing the token.
            if (e.Cancelled || e.UserState != generateKeyState)
                return;

            // Clearing the token lets the next tick send a new request.
            generateKeyState = null;

            switch (e.Result)
            {
                // The timer is not stopped here, so polling continues until the payment clears or
                // another result ends it.
                case GenerateKeyResult.OrderUncleared:
                    App.Screen.OpenRegisterDialog();
                    App.ShowMessageBox("Your order has been completed successfully, however your payment has not yet cleared. This may be due to paying by eCheck (which can occur if your PayPal or bank account balance is not sufficient). You should receive a confirmation email when your payment clears and you will be able to register OrangeNote at that time.");
                    break;

                // These are treated as still pending: for a new purchase nothing happens and the
                // next tick asks again, but an entered invoice is rejected and the dialog is
                // reset.
                case GenerateKeyResult.UnlockRequestRequired:
                case GenerateKeyResult.OrderNotConfirmed:
                case GenerateKeyResult.KeyPending:
                case GenerateKeyResult.KeyRejected:
                    if (!IsNewLicense)
                    {
                        App.ShowMessageBox("Sorry, the supplied invoice number was not recognized. Please double-check your invoice number and contact service@fernwoodlabs.example if you require assistance.");
                        RaiseEvent(new RoutedEventArgs(ResetEvent));
                    }
                    break;

                // Stops polling; the message differs only by whether the invoice was created here
                // or entered by the user.
                case GenerateKeyResult.InvoiceNotRecognized:
                    App.Screen.OpenRegisterDialog();

                    checkTimer.Stop();

                    if (IsNewLicense)
                    {
                        App.ShowMessageBox("Sorry, the pending order has expired. Please place your order again or contact service@fernwoodlabs.example if you have already completed payment.");
                    }
                    else
                    {
                        App.ShowMessageBox("The supplied invoice number could not be found. Please double-check that the number is correct (copy and paste is best) and that the order was completed. If the problem persists, contact service@fernwoodlabs.example for further assistance.");
                    }

                    RaiseEvent(new RoutedEventArgs(ResetEvent));
                    break;

                case GenerateKeyResult.SerialNoInvalid:
                case GenerateKeyResult.InternalError:
                    App.Screen.OpenRegisterDialog();

                    App.ShowMessageBox("An internal error has occurred during license key generation. If you have successfully completed payment, please contact service@fernwoodlabs.example and include your PayPal™ order confirmation number.");
                    
                    RaiseEvent(new RoutedEventArgs(ResetEvent));
                    break;

                // The invoice exists but can yield no more keys, so the user is sent back to buy a
                // new license.
                case GenerateKeyResult.NoCreditsRemaining:
                    App.Screen.OpenRegisterDialog();

                    App.ShowMessageBox("This license does not have any remaining credits. Please purchase a new license.");

                    RaiseEvent(new RoutedEventArgs(ResetEvent));
                    break;

                case GenerateKeyResult.Success:
                    App.Screen.OpenRegisterDialog();

                    checkTimer.Stop();

                    // Install only writes the file and clears the verdict; reading Verified below
                    // runs Verify, which on a bad key also moves the file to the recycle bin and
                    // shows its own prompt.
                    LicenseKey.Install(e.license_key);
                    LicenseKey.Reevaluate();

                    if (LicenseKey.Instance.Verified)
                    {
                        RaiseEvent(new RoutedEventArgs(SuccessEvent));
                    }
                    else
                    {
                        App.ShowMessageBox("The unlock key that was returned from the server appears to be invalid. Please contact service@fernwoodlabs.example to resolve this problem as quickly as possible.");
                        RaiseEvent(new RoutedEventArgs(ResetEvent));
                    }
                    break;
            }
        }

        /// <summary>
        /// Reopens the stored payment page; without one, it reruns the visibility handler, which
        /// acts only while the control is visible and may request a fresh invoice.
        /// </summary>
        private void reopenLink_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(paymentUrl))
                {
                    Process.Start(paymentUrl);
                }
                else
                {
                    Payment_IsVisibleChanged(this, new DependencyPropertyChangedEventArgs());
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens a fixed external information page in the browser; any failure to launch it is
        /// ignored.
        /// </summary>
        private void paypalLink_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=xpt/cps/securitycenter/buy/Privacy-outside");
            }
            catch
            {
            }
        }
    }
}
