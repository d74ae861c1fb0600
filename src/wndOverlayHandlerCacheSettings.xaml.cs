/*
 * A WPF window for overlay handler cache settings whose code-behind only loads its XAML; unlike
 * the other windows here, it does not set the window icon.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wndOverlayHandlerCacheSettings.xaml
    /// </summary>
    public partial class wndOverlayHandlerCacheSettings : Window
    {
        public wndOverlayHandlerCacheSettings()
        {
            InitializeComponent();
        }
    }
}
