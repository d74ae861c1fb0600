namespace TaggerLibCSharp
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.FSharp.Core;

    public partial class wndCreateUserForSupervisor : Window
    {
        public wndCreateUserForSupervisor()
        {
            // Must run before the icon call and before any use of the text boxes below.
            this.InitializeComponent();


            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }


        /// <summary>
        /// The XAML wires no Click here, so callers attach their own handlers.
        /// </summary>
        public System.Windows.Controls.Button btnOk => btnOk1;

        public System.Windows.Controls.TextBox txtEmail => txtEmail1;
        public System.Windows.Controls.TextBox txtPassword => txtPassword1;
    }

}
