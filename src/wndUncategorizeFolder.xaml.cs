/*
 * Dialog with three checkboxes, a text block and an OK button; the constructor only loads the XAML
 * and calls wnd_file_panel.setTabblesOrConfidentialIconForWindow on itself. Every control is
 * exposed through a read-only property and no handlers are attached here, so calling code sets the
 * message text, reads the checkbox states and decides what the OK button does.
 */
using System.Windows;
using System.Windows.Controls;
using TaggerLibCSharp;
using static Tabbles_decl;
using Xceed.Wpf.Toolkit;
using iif = TaggerLibCSharp.Utils;
namespace TaggerLibCSharp
{
    /// <summary>
    /// Logica di interazione per wndUncategorizeFolder.xaml
    /// </summary>
    public partial class wndUncategorizeFolder : Window
    {
        public wndUncategorizeFolder()
        {
            InitializeComponent();
            TaggerLibCSharp.wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);

        }

        public System.Windows.Controls.CheckBox chkDoTheSame
        {
            get
            {
                return chkDoTheSame1;
            }
        }

        public System.Windows.Controls.CheckBox chkAttachToFolderAndContent
        {
            get
            {
                return chkAttachToFolderAndContent1;
            }
        }

        public System.Windows.Controls.CheckBox chkAttachToFolderSingle
        {
            get
            {
                return chkAttachToFolderSingle1;
            }
        }

        public System.Windows.Controls.Button btnOk
        {
            get
            {
                return btnOk1;
            }
        }

        public TextBlock lblYouHaveDragged
        {
            get
            {
                return lblYouHaveDragged1;
            }
        }

       
    }


}
