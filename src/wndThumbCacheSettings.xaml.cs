/*
 * Settings window with a checkbox, a folder text box and a save button; the constructor loads the
 * XAML, calls wnd_file_panel.setTabblesOrConfidentialIconForWindow on itself and sets a label from
 * a resource via Utils.sd. The controls are exposed read-only, so calling code fills them with
 * current values and must handle the save button itself, since this class attaches no handler.
 */
using System.Windows;
using System.Windows.Controls;
using TaggerLibCSharp;
using static Tabbles_decl;
using iif = TaggerLibCSharp.Utils;
using Xceed.Wpf.Toolkit;
using System.Windows.Forms;
using Microsoft.FSharp;
using Microsoft.FSharp.Core;
using ShellLib;
using Microsoft.WindowsAPICodePack.Shell;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Logica di interazione per wndThumbCacheSettings.xaml
    /// </summary>
    public partial class wndThumbCacheSettings : Window
    {
        public wndThumbCacheSettings()
        {
            InitializeComponent();
            TaggerLibCSharp.wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
            txtthumbnailCacheFolder.Text = Utils.sd(Resource1.thumbnailCacheFolder);
        }

        public System.Windows.Controls.CheckBox chkCacheEnabled
        {
            get
            {
                return chkCacheEnabled1;
            }
        }

        public System.Windows.Controls.TextBox txtFolder
        {
            get
            {
                return txtFolder1;
            }
        }

        public System.Windows.Controls.Button btnSave
        {
            get
            {
                return btnSave1;
            }
        }

    }
}
