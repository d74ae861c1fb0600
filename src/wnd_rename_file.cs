/*
 * A rename dialog that exposes its name box, OK button and header to callers; the constructor
 * loads the markup and then sets the window icon.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    public partial class wnd_rename_file : Window
    {
        public TextBox txt_name => txt_name1;

        public Button btn_ok => btn_ok1;

        public TextBlock lblHeader => lblHeader1;

        public wnd_rename_file()
        {
            InitializeComponent();
            TaggerLibCSharp.wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }
    }
}
