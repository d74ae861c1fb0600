/*
 * A WPF dialog for a new sync group name. The constructor loads the XAML and sets the window icon,
 * and outside code gets txtGroupName and btnOk through read-only properties.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wndNewSyncGroup.xaml
    /// </summary>
    public partial class wndNewSyncGroup : Window
    {
        public wndNewSyncGroup()
        {
            InitializeComponent();
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }





        public TextBox txtGroupName { get { return txtGroupName1; } }








        public Button btnOk { get { return btnOk1; } }   
    }
}
