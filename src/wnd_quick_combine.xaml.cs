using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wnd_quick_combine.xaml
    /// </summary>
    public partial class wnd_quick_combine : Window, windowWithSytaDorelector
    {
        /// <summary>
        /// Implements windowWithSytaDorelector: wnd returns this window and ts returns the embedded
        /// tabble selector.
        /// </summary>
        public wnd_quick_combine()
        {
            InitializeComponent();

            wnd_file_panel.setSytadorOrConfidentialIconForWindow(this);

        }

        public Window wnd { get   {  return this; }  }
        public uc_quick_tabble_selector ts { get { return tabble_selector1; } }
    }
}
