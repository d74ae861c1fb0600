/*
 * Window holding a text box and an OK button; the constructor only loads the XAML, and two
 * read-only properties expose those controls so calling code fills the text and handles the
 * button.
 */
using System.Windows;
using System.Windows.Controls;
using TaggerLibCSharp;
using iif = TaggerLibCSharp.Utils;
using static Tabbles_decl;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Logica di interazione per wndSummarizeUsersAndActivationKeys.xaml
    /// </summary>
    public partial class wndSummarizeUsersAndActivationKeys : Window
    {
        public wndSummarizeUsersAndActivationKeys()
        {
            InitializeComponent();
        }

        public Button btnOk
        {
            get
            {
                return btnOk1;
            }
        }

        public TextBox txtUsersAndKeys
        {
            get
            {
                return txtUsersAndKeys1;
            }
        }

    }
}
