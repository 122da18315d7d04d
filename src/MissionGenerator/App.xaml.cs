/*
 * Starts the WPF application. Main creates the App, sets GeneratorWindow.xaml as the startup
 * window, then runs the message loop.
 */
using System;
using System.Windows;

namespace MissionGenerator {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("GeneratorWindow.xaml", System.UriKind.Relative);
        }
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.STAThreadAttribute()]
        public static void Main() {
            App app = new App();
            // This must run before Run, because Run opens the window named by StartupUri.
            app.InitializeComponent();
            app.Run();
        }
    }
}
