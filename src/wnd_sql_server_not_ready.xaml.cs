/*
 * Window that builds its XAML layout, labels its stop button from a resource string, and exposes
 * three of its controls to callers through read-only properties.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    public partial class wndStartupSqlServerNotReady : Window
    {
        public wndStartupSqlServerNotReady()
        {
            // Must run first, because it creates btnStopWaiting1 and the other named controls that
            // the lines below and the properties use.
            InitializeComponent();
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
            btnStopWaiting1.Content = Utils.sd(Resource1.quit);
        }

        public Button btnStopWaiting { get { return btnStopWaiting1; } }
        public CheckBox chkNextTimeShowLogin { get { return chkNextTimeShowLogin1; } }
        public TextBox txtSqlError { get { return txtSqlError1; } }
    }
}
