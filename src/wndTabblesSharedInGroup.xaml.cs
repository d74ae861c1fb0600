/*
 * Window whose constructor loads the XAML and calls
 * wnd_file_panel.setTabblesOrConfidentialIconForWindow on itself. It exposes an intro text block,
 * a grid and a close button through read-only properties, leaving calling code to write the intro,
 * fill the grid and react to the button.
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
    /// Logica di interazione per wndTabblesSharedInGroup.xaml
    /// </summary>
    public partial class wndTabblesSharedInGroup : Window
    {
        public wndTabblesSharedInGroup()
        {
            InitializeComponent();
            TaggerLibCSharp.wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }

        public TextBlock lblIntro
        {
            get
            {
                return txt1;
            }

        }

        public Grid gridTabbles
        {
            get
            {
                return gridTabbles1;
            }

        }

        public System.Windows.Controls.Button btnClose
        {
            get
            {
                return btnClose1;
            }
        }
    }
}
