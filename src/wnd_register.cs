/*
 * A registration window that hands its XAML-named controls to outside code through public
 * read-only properties, so callers can read the serial box and fill in the registration state. The
 * constructor loads the markup, sets the title and labels from Resource1 strings passed through
 * Utils.sd, and then applies the shared window icon.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TaggerLibCSharp
{
    public partial class wnd_register : Window
    {
        /// <summary>
        /// Each property returns the live element, so changes made by callers show up in the
        /// window.
        /// </summary>
        public TextBox txt_serial => txt1;

        public Button btn_register => btn_register1;

        public Button btnRevertToFreeVersion => btnRevertToFreeVersion1;

        public TextBlock lbl_not_registered => lbl_not_registered1;

        public Run run_reg_mode => run_reg_mode1;

        public Run run_serial => run_serial1;

        public Run runExpirationDate => runExpirationDate1;

        public TextBlock txtRegOuter => txtRegOuter1;

        public TextBlock lbl_registered2_ => lbl_registered2;

        public wnd_register()
        {
            // This call must run first, because until it does, runRegistered1 and the other named
            // fields are null and the assignments below would throw.
            InitializeComponent();
            Title = Utils.sd(Resource1.reg_tabbles);
            runRegistered1.Text = Utils.sd(Resource1.you_have_reg);
            lbl_not_registered1.Text = Utils.sd(Resource1.freeVersion_2);
            btnRevertToFreeVersion1.Content = Utils.sd(Resource1.revertToFreeVersion);
            TaggerLibCSharp.wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }
    }
}
