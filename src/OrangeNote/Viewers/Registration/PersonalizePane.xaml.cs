/*
 * A registration wizard pane that collects a name and a company, exposed as RegName and Company
 * dependency properties. Navigation is signalled by raising bubbling NextStep and PreviousStep
 * routed events for an ancestor to handle. The next button is enabled only while the name box has
 * text, and Return raises NextStep under the same condition. The back button always raises
 * PreviousStep. Whenever the name box becomes visible, both boxes have their text selected and
 * keyboard focus moves to the name box.
 */
using System.Runtime.Remoting.Contexts;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using OrangeNote.Utility;

namespace OrangeNote.Viewers.Registration
{
    /// <summary>
    /// Interaction logic for PersonalizePane.xaml
    /// </summary>
    public partial class PersonalizePane : UserControl
    {
        #region dependencies

        /// <summary>
        /// Both default to an empty string, and their change callback does nothing.
        /// </summary>
        public static readonly DependencyProperty RegNameProperty = DependencyProperty.Register("RegName", typeof(string), typeof(PersonalizePane), new PropertyMetadata("", DependencyPropertyChanged));
        public static readonly DependencyProperty CompanyProperty = DependencyProperty.Register("Company", typeof(string), typeof(PersonalizePane), new PropertyMetadata("", DependencyPropertyChanged));

        private static void DependencyPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        public string RegName
        {
            get { return ((string)GetValue(RegNameProperty)); }
            set { SetValue(RegNameProperty, value); }
        }

        public string Company
        {
            get { return ((string)GetValue(CompanyProperty)); }
            set { SetValue(CompanyProperty, value); }
        }


        #endregion

        #region Routed events

        /// <summary>
        /// Bubbling lets a containing element handle the step change through AddHandler without a
        /// reference to this pane.
        /// </summary>
        public static readonly RoutedEvent NextStepEvent = EventManager.RegisterRoutedEvent("NextStep",
            RoutingStrategy.Bubble,
            typeof(RoutedEventHandler),
            typeof(PersonalizePane));
        
        public static readonly RoutedEvent PreviousStepEvent = EventManager.RegisterRoutedEvent("PreviousStep",
            RoutingStrategy.Bubble,
            typeof(RoutedEventHandler),
            typeof(PersonalizePane));


        #region Definition

        public event RoutedEventHandler NextStep
        {
            add { AddHandler(NextStepEvent, value); }
            remove { RemoveHandler(NextStepEvent, value); }
        }

        public event RoutedEventHandler PreviousStep
        {
            add { AddHandler(PreviousStepEvent, value); }
            remove { RemoveHandler(PreviousStepEvent, value); }
        }
        #endregion

        #endregion

        public PersonalizePane()
        {
            InitializeComponent();

            // Runs on every visibility change, so returning to this pane reselects the text and
            // refocuses the name box.
            name_TextBox.IsVisibleChanged += (s, e) =>
            {
                if (name_TextBox.IsVisible)
                {
                    name_TextBox.SelectAll();
                    company_TextBox.SelectAll();
                    name_TextBox.Focus();
                    Keyboard.Focus(name_TextBox);
                }
            };
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            switch(e.Key)
            {
                // Handled in the preview phase, before the focused text box sees the key. The
                // event is not marked handled, so the key still reaches the box.
                case Key.Return:
                {
                    if(name_TextBox.Text.Length > 0)
                        RaiseEvent(new RoutedEventArgs(NextStepEvent));
                }
                break;
            }

            base.OnPreviewKeyDown(e);
        }

        private void nextButton_Click(object sender, RoutedEventArgs e)
        {
            // Does no name check itself; it relies on nameTextBox_TextChanged having disabled the
            // button while the name is empty.
            RaiseEvent(new RoutedEventArgs(NextStepEvent));
        }

        private void nameTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Keeps the button state in step with the Return-key rule in OnPreviewKeyDown.
            nextButton.IsEnabled = name_TextBox.Text.Length > 0;
        }

        private void backButton_Click(object sender, RoutedEventArgs e)
        {
            RaiseEvent(new RoutedEventArgs(PreviousStepEvent));
        }
    }
}
