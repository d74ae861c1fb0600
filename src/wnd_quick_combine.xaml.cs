using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wnd_quick_combine.xaml
    /// </summary>
    public partial class wnd_quick_combine : Window, windowWithTabbleSelector
    {
        /// <summary>
        /// Implements windowWithTabbleSelector: ts returns the embedded tabble selector, and wnd
        /// returns this window.
        /// </summary>
        public wnd_quick_combine()
        {
            InitializeComponent();

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);

        }

        public Window wnd { get   {  return this; }  }
        public uc_quick_tabble_selector ts { get { return tabble_selector1; } }
    }
}
