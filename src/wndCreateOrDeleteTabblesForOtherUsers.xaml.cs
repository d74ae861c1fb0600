namespace TaggerLibCSharp
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.FSharp.Core;

    public partial class wndCreateOrDeleteTabblesForOtherUsers : Window, windowWithTabbleSelector
    {
        public wndCreateOrDeleteTabblesForOtherUsers()
        {
            this.InitializeComponent();

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }

        /// <summary>
        /// Exposes the selector declared in XAML, because tabble_selector1 itself is internal to
        /// this assembly.
        /// </summary>
        public uc_quick_tabble_selector ts => tabble_selector1;

    }
}
