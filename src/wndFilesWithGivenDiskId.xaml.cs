/*
 * A window that builds its layout, sets its icon, and hands its close, check and preview controls
 * to outside code through read-only properties.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    public partial class wndFilesWithGivenDiskId : Window
    {
        public wndFilesWithGivenDiskId()
        {
            InitializeComponent();

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }

        #region members
        /// <summary>
        /// Wraps the generated field, so callers reach the button without using designer names.
        /// </summary>
        public Button btnCheckIfFilesExist { get { return BtnCheckIfFilesExist1; } }
        public Button btnClose { get { return btnClose1; } }
        public TextBox txtPreview { get { return txtPreview1; } }
        public TextBlock lblPreview { get { return lblPreview1; } }
        #endregion
    }
}
