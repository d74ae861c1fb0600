/*
 * Window announcing a new version. It exposes download, changelog, upgrade-instructions and close
 * buttons, plus text blocks for the version and license messages. It leaves both the content and
 * the click handling to outside code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wnd_new_version.xaml
    /// </summary>
    public partial class wnd_new_version : Window
    {
        public wnd_new_version()
        {
            InitializeComponent();
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
       
        }

        /// <summary>
        /// Despite the lbl prefix, this and the other lbl_ members returning Button are buttons, so
        /// callers attach Click handlers to them.
        /// </summary>
        public Button lbl_close {
            get
            {
               return lbl_close1;
            }
        }

        public Button lbl_closeAndDoNotShowForOneMonth
        {
            get
            {
                return lbl_closeAndDoNotShowForOneMonth1;
            }
        }
        public TextBlock lblWarningLicense
        {
            get
            {
                return lblWarningLicense1;
            }
        }
        public Button lbl_download
        {
            get
            {
                return lbl_download1;
            }
        }
        public Button lbl_see_changelog
        {
            get
            {
                return lbl_see_changelog1;
            }
        }
        public TextBlock lbl_new
        {
            get
            {
                return lbl_new1;
            }
        }

        public TextBlock lblCustom {            
            get
            {
                return lblCustom1;
            }
        }

        /// <summary>
        /// Expression-bodied getter, equivalent to the block getters above.
        /// </summary>
        public Button btnSeeInstructionToUpgrade { 
            get => btnSeeInstructionToUpgrade1;
        }
    }
}
