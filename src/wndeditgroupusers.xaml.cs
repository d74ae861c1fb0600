/*
 * A window for editing a group's users: it builds its layout, sets its icon, and exposes the OK
 * button, user list, filter box and group-name box to outside code through read-only properties.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.FSharp.Core;

namespace TaggerLibCSharp
{
    public partial class wndEditGroupUsers : Window
    {
        public wndEditGroupUsers()
        {
            InitializeComponent();

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }

        #region members
        public Button btnOk { get { return btnOk1; } }
        public ListBox lbUsers { get { return lbUsers1; } }
        public TextBox txtFilterUserName { get { return txtFilter1; } }
        #endregion

        public TextBox txtGroupName { get { return this.txtGroupName1; } }
    }
}
