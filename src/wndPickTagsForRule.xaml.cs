/*
 * A WPF window that implements windowWithTabbleSelector by exposing its uc_quick_tabble_selector
 * control, tabble_selector1, through the read-only ts property. Its constructor loads the XAML and
 * sets the icon.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wndPickTagsForRule.xaml
    /// </summary>
    public partial class wndPickTagsForRule : Window, windowWithTabbleSelector
    {
        public wndPickTagsForRule()
        {
            InitializeComponent();
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }
        public uc_quick_tabble_selector ts
        {
            get { return tabble_selector1; }
        }
    }
}
