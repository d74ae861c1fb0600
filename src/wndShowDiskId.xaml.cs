/*
 * Window whose constructor loads the XAML controls, calls
 * wnd_file_panel.setTabblesOrConfidentialIconForWindow on itself and sets an introductory text
 * from a resource passed through Utils.sd. Read-only properties expose the machine-name, path and
 * organization text boxes and the OK button, so calling code can fill them and handle the click.
 */
using Microsoft.FSharp.Core;
using Microsoft.WindowsAPICodePack.Shell;
using ShellLib;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using TaggerLibCSharp;
using static Tabbles_decl;
using Xceed.Wpf.Toolkit;
using iif = TaggerLibCSharp.Utils;
namespace TaggerLibCSharp
{
    /// <summary>
    /// Logica di interazione per wndShowDiskId.xaml
    /// </summary>
    public partial class wndShowDiskId : Window
    {
        public wndShowDiskId()
        {
            // Runs first because the control fields used below are only assigned once the XAML is
            // loaded.
            InitializeComponent();
            TaggerLibCSharp.wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
            txttheseAreTheInfos.Text = Utils.sd(Resource1.theseAreTheInfos);
        }

        public System.Windows.Controls.TextBox txtMachineName
        {
            get
            {
                return txtMachineName1;
            }
        }

        public System.Windows.Controls.TextBox txtPath
        {
            get
            {
                return txtPath1;
            }
        }

        public System.Windows.Controls.TextBox txtOrganization
        {
            get
            {
                return txtOrganization1;
            }
        }

        public System.Windows.Controls.Button btnOk
        {
            get
            {
                return btnOk1;
            }
        }

        
    }
}
