/*
 * A WPF window for managing sync groups, which hands its XAML-named controls (the group and folder
 * list boxes, the action labels, the search box and the auto-rules checkbox) to code outside the
 * class through read-only properties. Its constructor only loads the XAML, sets the window icon
 * and fills one text from resources.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wndManageSyncGroups.xaml
    /// </summary>
    public partial class wndManageSyncGroups : Window
    {
        public wndManageSyncGroups()
        {
            // InitializeComponent must run first, because it creates the named controls that the
            // next lines and every property below read; before it runs they are null.
            InitializeComponent();
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);

            // The text is set in code from the Resource1 string as passed through Utils.sd, which
            // replaces whatever the XAML gave it.
            txthereYouConfigureNetwork1.Text = Utils.sd( Resource1.hereYouConfigureNetwork1);}

    



        /// <summary>
        /// Each property returns the field with the same name plus a trailing 1. There is no
        /// setter, so callers can change a control's state but cannot replace the control.
        /// </summary>
        public ListBox lbGroups { get { return this.lbGroups1; } }



        public ListBox lbFoldersInGroup { get { return this.lbFoldersInGroup1; } }





        public TextBlock lblDeleteGroup { get { return this.lblDeleteGroup1; } }






        public TextBlock lblNewGroup { get { return this.lblNewGroup1; } }





        public TextBlock lblAddFolder { get { return this.lblAddFolder1; } }





        public TextBlock lblResyncGroupNow { get { return this.lblResyncGroupNow1; } }





        public TextBox txtSearch { get { return this.txtSearch1; } }





        public CheckBox chkShowAutoRules { get { return this.chkShowAutoRules1; } }   
    }
}
