namespace TaggerLibCSharp
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.FSharp.Core;

    public partial class wndAttachDisk : Window
    {
        public wndAttachDisk()
        {
            // Loads the XAML before the icon is set on this window.
            this.InitializeComponent();

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }

        /// <summary>
        /// Public views of the internal generated fields.
        /// </summary>
        public System.Windows.Controls.TextBlock lblWatchVideo => lblWatchVideo1;
        public System.Windows.Controls.Button btnOk => btnOk1;
        public System.Windows.Controls.TextBlock lblLabel => lblLabel1;
    }
}
