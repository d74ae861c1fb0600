#pragma warning disable 1591

namespace TaggerLibCSharp {
    
    
    /// <summary>
    /// ucFileItemUltraCompact
    /// </summary>
    public partial class ucFileItemUltraCompact : System.Windows.Controls.UserControl, i_file_item {
        
        
        private ifi_st m_state = ifi_st.normal;

        public Tabbles_decl.ctInDbFormat m_ct;

        public ucFileItemUltraCompact(Tabbles_decl.ctInDbFormat a_ct)
        {
            this.InitializeComponent();

            this.m_ct = a_ct;
        }

        public void set_icon(System.Windows.Media.ImageSource b)
        {
            b.Freeze();
            this.img1.Source = b;
        }

        public Tabbles_decl.ctInDbFormat ifi_ct
        {
            get => m_ct;
            set => m_ct = value;
        }

        public System.Windows.FrameworkElement ifi_fwel => this;

        public System.Windows.Controls.Image ifi_file_icon
        {
            get => img1;
        }
    
        public Microsoft.FSharp.Core.FSharpOption<System.Windows.UIElement> ifi_elemento_mouseover_enlarge
        {
            get => Microsoft.FSharp.Core.FSharpOption<System.Windows.UIElement>.None;
        }

        public popup_file_info ifi_popup_file_info
        {
            get => popup_file_info1;
        }

        public ifi_st ifi_state
        {
            get => this.m_state;

            set
            {
                ifi_st oldState = this.m_state;
                ifi_st newState = value;
                this.m_state = value;
                if (oldState != newState)
                {
                    if (newState == ifi_st.mouse_over)
                    {
                        System.Windows.Media.Brush brs = (System.Windows.Media.Brush)FindResource("BrushBgMouseOverFileItem");
                        brs.Freeze();
                        this.border_outer1.Background = brs;
                    }
                    else if (newState == ifi_st.normal)
                    {
                        System.Windows.Media.Brush brs = (System.Windows.Media.Brush)FindResource("BrushTransparent");
                        brs.Freeze();
                        this.border_outer1.Background = brs;
                    }
                    else
                    {
                        System.Windows.Media.Brush brs = (System.Windows.Media.Brush)FindResource("BrushFileItemSelected");
                        brs.Freeze();
                        this.border_outer1.Background = brs;
                    }
                }
            }
        }

        public bool ifi_highlighted
        {
            get => this.rect_last_used1.Visibility == System.Windows.Visibility.Visible;

            set
            {
                if (value)
                    this.rect_last_used1.Visibility = System.Windows.Visibility.Visible;
                else
                    this.rect_last_used1.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        public System.Windows.Controls.TextBlock ifiLblFileName
        {
            get => this.tbl1;
        }

        public System.Windows.Controls.TextBlock ifiLblFilePath
        {
            get => null;
        }

        public System.Windows.Controls.TextBlock ifiLblTabblesTitle
        {
            get => null;
        }

        public System.Windows.Controls.TextBlock ifiLblFilePathTitle
        {
            get => null;
        }

        // immagine grande per visualizzare immagine in file editing
        public Microsoft.FSharp.Core.FSharpOption<System.Windows.Controls.Image> ifi_img_enlarge
        {
            get => Microsoft.FSharp.Core.FSharpOption<System.Windows.Controls.Image>.None;
        }

        public Microsoft.FSharp.Core.FSharpOption<ucTabbleBall> ifiTabbleBall
        {
            get => Microsoft.FSharp.Core.FSharpOption<ucTabbleBall>.None;
        }

        public Microsoft.FSharp.Core.FSharpOption<System.Windows.Controls.Image> ifiImgNoEntry
        {
            get => Microsoft.FSharp.Core.FSharpOption<System.Windows.Controls.Image>.None;
        }

        public Microsoft.FSharp.Core.FSharpOption<System.Windows.Controls.Image> ifiDisconnectedDisk
        {
            get => Microsoft.FSharp.Core.FSharpOption<System.Windows.Controls.Image>.None;
        }

    }
}

#pragma warning restore 1591
