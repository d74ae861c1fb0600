/*
 * A WPF window for managing user groups. Its constructor loads the XAML and sets the icon, and its
 * read-only properties give outside code the OK button, the new, delete, edit and
 * see-shared-tabbles labels, and the group list box.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wndManageUserGroups.xaml
    /// </summary>
    public partial class wndManageUserGroups : Window
    {
        public wndManageUserGroups()
        {
            InitializeComponent();
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }




        /// <summary>
        /// Like the properties below it, this one returns the XAML-generated field whose name ends
        /// in 1.
        /// </summary>
        public Button btnOk { get { return btnOk1; } }




        public TextBlock lblNewGroup { get { return lblNewGroup1; } }



        public TextBlock lblDeleteGroup { get { return lblDeleteGroup1; } }






        public TextBlock lblEditGroup { get { return lblEditGroup1; } }







        public TextBlock lblSeeSharedTabblesInGroup { get { return lblSeeSharedTabblesInGroup1; } }






        public ListBox lbGroups { get { return lbGroups1; } }   
    }
}
