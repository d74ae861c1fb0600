/*
 * A window listing folders, with new, delete and close buttons exposed to outside code through
 * properties. Its help link opens one of two help pages, depending on whether the confidential
 * product form is active. In that mode, its click-info text is also blanked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TaggerLibCSharp
{
    public partial class wndFoldersToIncludeInAutoTaggingRules : Window
    {
        public wndFoldersToIncludeInAutoTaggingRules()
        {
            InitializeComponent();

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);

            // In confidential mode, the inline help hint text is cleared.
            if(Tabbles_decl.gProdForm.IsPfConfid)
                runClickInfo.Text = "";
        }

        #region members
        public Button btnClose { get { return btnClose1; } }
        public Button btnNew { get { return btnNewRule1; } }
        public Button btnDelete { get { return btnDeleteRule1; } }
        public ListBox lbFolders { get { return lbRules1; } }

        private void Run_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Tabbles_decl.gProdForm.IsPfConfid)
                Tabbles_decl.openUrlInBrowserSafe("http://docs.example/ignored-locations");
            else
                Tabbles_decl.openUrlInBrowserSafe(
                    "http://wiki.example/index.php?title=Manual_(EN)"
                    +"#The_.22Ignored_locations.22_dialog");
        }
        #endregion
    }
}
