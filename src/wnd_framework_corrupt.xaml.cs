using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wnd_framework_corrupt.xaml
    /// </summary>
    public partial class wnd_framework_corrupt : Window
    {
        /// <summary>
        /// Every window here calls wnd_file_panel.setTabblesOrConfidentialIconForWindow right after
        /// InitializeComponent, so the controls exist before the icon is applied.
        /// </summary>
        public wnd_framework_corrupt()
        {
            InitializeComponent();

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);

        }


        /// <summary>
        /// Exposes the XAML-named buttons so callers outside this class can attach the handlers;
        /// this window wires none itself.
        /// </summary>
        public Button btn_open_site
        {
            get
            {
                return btn_open_site1;
            }
        }

        public Button btn_close
        {
            get
            {
                return btn_close1;
            }
        }
    }
}
