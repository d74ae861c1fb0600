namespace TaggerLibCSharp
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class wndAddPathTranslationRuleItem : Window
    {
        public wndAddPathTranslationRuleItem()
        {
            this.InitializeComponent();

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }

        /// <summary>
        /// Each property returns the XAML-generated field itself, so callers act on the live
        /// control.
        /// </summary>
        public System.Windows.Controls.TextBox txtMachineName
        {
            get => this.txtMachineName1;
        }
        
        public System.Windows.Controls.TextBox txtFolder
        {
            get => this.txtFolder1;
        }

        public System.Windows.Controls.Button btnOk
        {
            get => this.btnOk1;
        }

        public System.Windows.Controls.Button btnPickFolder
        {
            get => this.btnPickFolder1;
        }
    }
}
