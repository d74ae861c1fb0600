/*
 * Window whose constructor loads the XAML, calls
 * wnd_file_panel.setTabblesOrConfidentialIconForWindow on itself and fills a text block from a
 * resource via Utils.sd. Read-only properties expose the list box and the cancel button so calling
 * code can fill the list and handle cancellation.
 */
using Microsoft.FSharp.Core;
using System.Windows;
using System.Windows.Controls;
using TaggerLibCSharp;
using static Tabbles_decl;
using iif = TaggerLibCSharp.Utils;
using Xceed.Wpf.Toolkit;
using System.Windows.Forms;
using Microsoft.FSharp;
using ShellLib;
using Microsoft.WindowsAPICodePack.Shell;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Logica di interazione per wndTasks.xaml
    /// </summary>
    public partial class wndTasks : Window
    {
        public wndTasks()
        {
            InitializeComponent();
            TaggerLibCSharp.wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
            txtbgAct_2.Text = Utils.sd(Resource1.bgAct_2);
        }

        public System.Windows.Controls.ListBox lb
        {
            get
            {
                return lbRules1;
            }
        }

        public System.Windows.Controls.Button btnCancelCurrentTask
        {
            get
            {
                return btnCancel1;
            }
        }

    }
}
