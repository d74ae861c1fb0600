/*
 * Code-behind that builds the window from its XAML, sets its intro text and window icon, and
 * exposes its named controls as read-only properties so outside code can attach handlers and read
 * them.
 */
namespace TaggerLibCSharp
{
    using Microsoft.FSharp.Core;
    using System.Windows;
    using System.Windows.Controls;

    public partial class wndActiveDirImportUsers : Window
    {

        public wndActiveDirImportUsers()
        {
            // Must run first, because until it does the XAML fields such as lblIntro1 are null.
            this.InitializeComponent();

            lblIntro1.Text = Utils.sd(Resource1.selectAdUsersToImport);

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);

        }

        public TextBlock lblIntro => lblIntro1;
        public Button btnImportUsingEmail => btnImportUsingEmail1;
        public Button btnImportUsingName => btnImportUsingName1;
        public Button btnSelectAll => btnSelectAll1;
        public ListBox lbUsers => lbUsers1;
        public Xceed.Wpf.Toolkit.WatermarkTextBox txtFilter => this.txtFilter1;
    }
}
