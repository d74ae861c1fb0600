/*
 * A progress window that exposes its progress bar, its accept and cancel buttons, and lists of
 * found files and scanned directories, so outside code can update them during the search.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    public partial class wnd_searching_for_moved_files : Window
    {
        public ProgressBar pbar => pbar1;

        public Button btn_accept => btn_accept1;

        public Button btn_cancel => btn_cancel1;

        public ListBox lb_files_found => lb_files_found1;

        /// <summary>
        /// The public name differs from the XAML field it returns, lb_dirs_scanned1.
        /// </summary>
        public ListBox lb_directories_scanned => lb_dirs_scanned1;

        public wnd_searching_for_moved_files()
        {
            InitializeComponent();
            TaggerLibCSharp.wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }
    }
}
