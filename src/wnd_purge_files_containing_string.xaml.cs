/*
 * Window with no code-behind logic beyond loading its XAML and setting the window icon; it exposes
 * no controls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xaml;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wnd_purge_files_containing_string.xaml
    /// </summary>
    public partial class wnd_purge_files_containing_string : Window
    {
        public wnd_purge_files_containing_string()
        {
            InitializeComponent();
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }        
    }
}
