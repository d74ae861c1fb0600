/*
 * A WPF window for managing users, groups and their permissions, built from its XAML. The
 * constructor loads the markup, sets the window icon through a shared helper and fills in the
 * supervisor notice text. The rest of the class exposes the generated controls through read-only
 * properties for other code to use.
 */
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.Toolkit;

namespace TaggerLibCSharp {
	/// <summary>
	/// Interaction logic for wndUsers.xaml
	/// </summary>
	public partial class wndUsers : Window {
		public wndUsers() {
			// This must run first, because it creates the named controls that the next two lines
			// use.
			InitializeComponent();
			wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
			txtthisDialogIsForSupervisors.Text = Utils.sd(Resource1.thisDialogIsForSupervisors);
		}
		/// <summary>
		/// Each property returns the XAML-generated field whose name ends in 1, so callers can use
		/// the name without that suffix.
		/// </summary>
		public CheckListBox lbUsers { get { return lbUsers1; } }
		public ListBox lbGroups { get { return lbGroups1; } }
		public TextBox txtSearch { get { return txtSearch1; } }
		public Button btnCreateUser { get { return btnCreateUser1; } }
		public Button btnCreatePrivateTagStructure { get { return btnCreatePrivateTagStructure1; } }
		public Button btnDeleteUser { get { return btnDeleteUser1; } }
		public Button btnSetActivationKeysBatch { get { return btnSetActivationKeysBatch1; } }
		public Button btnlistUsersAndActivationKeys { get { return btnlistUsersAndActivationKeys1; } }
		public Button btnImportUsersFromActiveDir { get { return btnImportUsersFromActiveDir1; } }
		public CheckBox chkIsSupervisor { get { return chkIsSupervisor1; } }
		public CheckBox chkCanCreateTabbles { get { return chkCanCreateTabbles1; } }
		public CheckBox chkCanRenameTabbles { get { return chkCanRenameTabbles1; } }
		public CheckBox chkCanDeleteTabbles { get { return chkCanDeleteTabbles1; } }
		public CheckBox chkCanShareTabbles { get { return chkCanShareTabbles1; } }
		public CheckBox chkCanUntagFiles { get { return chkCanUntagFiles1; } }
		public CheckBox chkCanTagFiles { get { return chkCanTagFiles1; } }
		public CheckBox chkCanMoveSharedTags { get { return chkCanMoveSharedTags1; } }
		public TextBox txtEmail { get { return txtEmail1; } }
		public TextBox txtPassword { get { return txtPassword1; } }
		public TextBox txtActivationKey { get { return txtActivationKey1; } }
		public Button btnApply { get { return btnApply1; } }
		/// <summary>
		/// The window attaches no handlers to these buttons or to the checkboxes itself.
		/// </summary>
		public Button btnSelectAllUsers { get { return btnSelectAllUsers1; } }
		public Button btnDeselectAllUsers { get { return btnDeselectAllUsers1; } }
	}
}
