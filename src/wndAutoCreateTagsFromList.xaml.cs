namespace TaggerLibCSharp
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.FSharp.Core;

    public partial class wndAutoCreateTagsFromList : Window
    {
        public wndAutoCreateTagsFromList()
        {
            this.InitializeComponent();

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);

        }

        /// <summary>
        /// Maps to the field btnOk1a, not btnOk1, so the XAML element must keep that name for this
        /// to compile.
        /// </summary>
        public System.Windows.Controls.Button btnOk => btnOk1a;
        public System.Windows.Controls.Button btnCancel => btnCancel1;

        public System.Windows.Controls.Button btnParentTag => btnParentTag1;

        public System.Windows.Controls.TextBlock lbl_manage_colors_normal => lbl_manage_colors_normal1;
        
        public System.Windows.Controls.ComboBox cmb_normal_category => cmb_normal_category1;
        
        public System.Windows.Controls.TextBox txtSerials => txtSerials1;
    }
}
