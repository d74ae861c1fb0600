/*
 * Popup notification window whose title, body, icon, action panels and close button are exposed
 * for outside code to fill. The constructor loads the XAML and sets the window icon. In the
 * IsPfConfid product setting it also swaps img2 to a bundled logo. The kind property records which
 * popup kind the window is showing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wnd_popup.xaml
    /// </summary>
    public partial class wnd_popup : Window
    {
        public wnd_popup()
        {
            InitializeComponent();

            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);

            if (Tabbles_decl.gProdForm.IsPfConfid)
            {
                // Loaded through a relative URI; when IsPfConfid is false, img2 keeps the source
                // set in XAML.
                img2.Source = new BitmapImage(new Uri(@"images\confidential_logo.png", UriKind.Relative));
            }

        }
        public TextBlock txt_title
        {
            get
            {
                return txt_title1;
            }
        }

        public WrapPanel wpActions
        {
            get
            {
                return wpActions1;
            }
        }
        public WrapPanel wpSytador
        {
            get
            {
                return wpSytador1;
            }
        }
        public TextBlock txt_body
        {
            get
            {
                return txt_body1;
            }
        }
        /// <summary>
        /// Maps to the XAML field border_1, unlike the other properties, whose fields end in 1.
        /// </summary>
        public Border border1
        {
            get
            {
                return border_1;
            }
        }
        public Border border_close
        {
            get
            {
                return border_close1;
            }
        }
        public Button btn_close
        {
            get
            {
                return btn_close1;
            }
        }

        /// <summary>
        /// Plain auto-property; this class only stores the value and never reads it.
        /// </summary>
        public Tabbles_decl.popupKind kind {get; set;}       
   
        public Image imgIcon{ 
            get{
                return imgIcon1;
            }
        }
   
        
    }
}
