using System.Windows;
using TaggerLibCSharp;

namespace TaggerApp
{
    /// <summary>
    /// Shows the splash while the main window is built, then the main window; the program ends
    /// when the main window closes.
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            var splash = new wndSplash();
            splash.Show();
            var main = new wnd_file_panel();
            // The splash was the first window, so it became MainWindow; the main window takes
            // over before the splash closes, or closing it would end the program.
            MainWindow = main;
            splash.Close();
            main.Show();
        }
    }
}
