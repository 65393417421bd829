/*
 * Starts the program: Main creates the App, InitializeComponent sets MainWindow.xaml as the
 * startup window and loads the app markup, then Run enters the WPF message loop.
 */
namespace Galrobex.Sokoban {
    
    
    /// <summary>
    /// App
    /// </summary>
    public class App : System.Windows.Application {
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\app.xaml"
            System.Uri resourceLocater = new System.Uri("/WpfSokoban;component/app.xaml", System.UriKind.Relative);
            
            #line default
            #line hidden
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.STAThreadAttribute()]
        public static void Main() {
            Galrobex.Sokoban.App app = new Galrobex.Sokoban.App();
            // Must come before Run so the startup window URI and app resources are in place when
            // the loop opens the first window.
            app.InitializeComponent();
            app.Run();
        }
    }
}
