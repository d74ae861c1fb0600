/*
 * Window listing colors, with buttons to create, edit and delete them. It holds no logic itself
 * and hands its list box and buttons to outside code, which fills the list and handles the clicks.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.FSharp.Collections;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wnd_manage_colors.xaml
    /// </summary>
    public partial class wnd_manage_colors : Window
    {
        public wnd_manage_colors()
        {
            InitializeComponent();

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }

        public Button btn_delete
        {
            get
            {
                return btn_delete1;
            }
        }

        public Button btn_edit
        {
            get
            {
                return btn_edit1;
            }
        }

        public Button btn_new
        {
            get
            {
                return btn_new1;
            }
        }

        /// <summary>
        /// The list box whose items outside code supplies; this class adds none.
        /// </summary>
        public System.Windows.Controls.ListBox lb
        {
            get
            {
                return lb1;
            }
        }
    }
}
