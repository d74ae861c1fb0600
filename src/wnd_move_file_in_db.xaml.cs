/*
 * Window offering three edits, each with its own inputs and button: an old/new text box pair with
 * a replace button, an old/new machine-name pair with its own replace button, and a path box with
 * a delete button. The constructor fills the explanatory labels from localized resources after
 * InitializeComponent, because the named text blocks exist only once the XAML has loaded. Text
 * boxes and buttons are exposed through read-only properties so outside code can read the inputs
 * and act on the clicks. Two mouse handlers open the manual in the browser.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xaml;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wnd_move_file_in_db.xaml
    /// </summary>
    public partial class wnd_move_file_in_db : Window
    {
        public wnd_move_file_in_db()
        {
            InitializeComponent();
	        // Labels get their text here rather than from XAML, each taken from Resource1 and
	        // passed through Utils.sd before display.
	        txtmanualDbWizardExplanation2.Text = Utils.sd(Resource1.manualDbWizardExplanation2);                      
	        txtreplaceThisFolder.Text =  Utils.sd(Resource1.replaceThisFolder);                      
	        txtmanualDbWizardExplanationDelete.Text = Utils.sd(Resource1.manualDbWizardExplanationDelete2);                      
	        txtdeletePathStartingWith.Text = Utils.sd(Resource1.deletePathStartingWith);            
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
	        txtmanualDbWizardChangeMachineName.Text = Utils.sd(Resource1.manualDbWizardChangeMachineName);                      
	        txtreplaceThisMachineName.Text =  Utils.sd(Resource1.replaceThisMachineName);                      
			
        }

        /// <summary>
        /// Old value for the first replace operation; txt_new holds its replacement.
        /// </summary>
        public TextBox txt_old
        {
            get
            {
                return txt_old1;
            }
        }
        public TextBox txt_new
        {
            get
            {
                return txt_new1;
            }
        }

        public TextBox txt_old_machine
        {
            get
            {
                return txt_old_machine1;
            }
        }

        public TextBox txt_new_machine
        {
            get
            {
                return txt_new_machine1;
            }
        }


        /// <summary>
        /// Nothing in this code-behind handles these buttons; the work behind each click lives with
        /// whoever subscribes to them.
        /// </summary>
        public Button btn_replace
        {
            get
            {
                return btn_replace1;
            }
        }

        public Button btn_replace_machine
        {
            get
            {
                return btn_replace_machine1;
            }
        }


        public Button btnDelete
        {
            get
            {
                return btnDelete1;
            }
        }

        public TextBox txtPathToDelete
        {
            get
            {
                return txtPathToDelete1;
            }
        }

        /// <summary>
        /// Handles a left-button press on the first help label. It branches on the IsPfConfid
        /// product setting and opens the manual page through openUrlInBrowserSafe rather than
        /// starting the browser directly.
        /// </summary>
        private void lblHelp1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Tabbles_decl.gProdForm.IsPfConfid)
            {
	            Tabbles_decl.openUrlInBrowserSafe("http://www.manual.example/wiki/index.php?title=Manual_(EN)#Database_Edit_wizard");
            }
            else
            {                
	            Tabbles_decl.openUrlInBrowserSafe("http://www.manual.example/wiki/index.php?title=Manual_(EN)#Database_Edit_wizard");

            }
        }

        /// <summary>
        /// Handles a left-button press on the second help label the same way.
        /// </summary>
        private void lblHelp2_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Tabbles_decl.gProdForm.IsPfConfid)
            {
	            Tabbles_decl.openUrlInBrowserSafe("http://www.manual.example/wiki/index.php?title=Manual_(EN)#Database_Edit_wizard");
            }
            else
            {
	            Tabbles_decl.openUrlInBrowserSafe("http://www.manual.example/wiki/index.php?title=Manual_(EN)#Database_Edit_wizard");
            }
        }
    }
}
