/*
 * Splash window that picks its image according to gProdForm.IsPfConfid and exposes its two text
 * blocks read-only, so calling code can set their text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using TaggerLibCSharp;
using iif = TaggerLibCSharp.Utils;
using static Tabbles_decl;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Logica di interazione per wndSplash.xaml
    /// </summary>
    public partial class wndSplash : Window
    {
        public wndSplash()
        {
            InitializeComponent();
            TaggerLibCSharp.wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
            // In the confidential form the splash_confid image is shown and both text blocks are
            // switched to black, RGB 0,0,0; otherwise the standard image is used and the XAML
            // colors stay.
            if (gProdForm.IsPfConfid)
            {
                imgSplash.Source = new BitmapImage(new Uri(@"images\splash_confid.png", UriKind.Relative));

                txtVer1.Foreground = new SolidColorBrush(Color.FromRgb(0, 0, 0));
                txt1.Foreground = new SolidColorBrush(Color.FromRgb(0, 0, 0));
            }
            else
            {
                imgSplash.Source = new BitmapImage(new Uri(@"images\splash.png", UriKind.Relative));
            }
        }

       

        

        public TextBlock txt
        {
            get
            {
                return txt1;
            }
        }

        public TextBlock txtVer
        {
            get
            {
                return txtVer1;
            }
        }
    }
}
