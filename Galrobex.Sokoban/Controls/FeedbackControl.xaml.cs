/*
 * Shows a feedback text as the content of a button and hides the whole control when there is
 * nothing to show. Clicking the button raises Click with the current message's command argument,
 * so the owner decides what the command does. Setting Message is the only thing that changes the
 * shown text and the visibility. The button field is filled by Connect during InitializeComponent,
 * so Message must not be set before the constructor has finished.
 */
namespace Galrobex.Sokoban.Controls {
    using System;
    using System.Windows.Controls;
    using System.Windows;
    
    
    public class FeedbackControl : UserControl, System.Windows.Markup.IComponentConnector {
        
        private FeedbackMessage message;
        
        internal System.Windows.Controls.Button button1;
        
        private bool _contentLoaded;
        
        public FeedbackMessage Message { 
            get {
                return message;
            } 
            set {
                // A null message and one with empty text are treated alike: the button is cleared
                // and the control hidden, and Hidden still keeps its layout space.
                if (value == null || string.IsNullOrEmpty(value.Message)) {
                    this.button1.Content = string.Empty;
                    this.Visibility = Visibility.Hidden;
                }
                else {
                    this.button1.Content = value.Message;
                    this.Visibility = Visibility.Visible;
                }
                // Stored even when null, so a later click then sends string.Empty as its argument.
                this.message = value;
            } 
        }
        
        public FeedbackControl() {
            this.InitializeComponent();
        }
        
        private void UserControl_IsVisibleChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e) {
        }
        
        private event EventHandler<FeedbackEventArgs> click;
        
        /// <summary>
        /// The explicit accessors over a private field let OnClick test for subscribers and invoke
        /// them directly.
        /// </summary>
        public event EventHandler<FeedbackEventArgs> Click {
            add {
                click += value;
            }
            remove {
                click -= value;
            }
        }
        
        protected void OnClick(FeedbackEventArgs e) {
            if (click != null) {
                click(this, e);
            }
        }
        
        private void button1_Click(object sender, System.Windows.RoutedEventArgs e) {
            // With no message set the argument is string.Empty rather than null; otherwise
            // CommandArgument is passed as stored, even when it is null.
            this.OnClick(new FeedbackEventArgs(message != null ? message.CommandArgument : string.Empty));
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/WpfSokoban;component/controls/feedbackcontrol.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId) {
                case 1:
                    ((FeedbackControl)target).IsVisibleChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.UserControl_IsVisibleChanged);
                    return;
                // Id 2 stores the button and wires its Click; both the Message setter and
                // button1_Click depend on this field.
                case 2:
                    this.button1 = ((System.Windows.Controls.Button)target);
                    this.button1.Click += new System.Windows.RoutedEventHandler(this.button1_Click);
                    return;
            }
            this._contentLoaded = true;
        }
    }
    
    public class FeedbackMessage {
        
        public string Message { get; set; }
        public object CommandArgument { get; set; }
    }
    
    public class FeedbackEventArgs : EventArgs {
        
        public object CommandArgument { get; private set; }
        
        public FeedbackEventArgs(object commandArgument) {
            this.CommandArgument = commandArgument;
        }
    }
}
