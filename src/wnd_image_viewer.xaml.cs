/*
 * Window for stepping through images. It exposes its named XAML controls through read-only
 * properties, so outside code can attach handlers to the buttons and fill the scrolling panel.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wnd_image_viewer.xaml
    /// </summary>
    public partial class wnd_image_viewer : Window
    {
        public wnd_image_viewer()
        {
            InitializeComponent();

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);


        }

        public Button btn_next
        {
            get
            {
                return btn_next1;
            }
        }
        public Button btn_previous
        {
            get
            {
                return btn_previous1;
            }
        }
        public ScrollViewer svImmagini
        {
            get
            {
                return svImmagini1;
            }
        }
        public DockPanel dpImmagini
        {
            get
            {
                return dpImmagini1;
            }
        }
        /// <summary>
        /// File item linked to the window, set and read by outside code; nothing in this class uses
        /// it.
        /// </summary>
        public i_file_item ifi { get; set; }
    }
}
