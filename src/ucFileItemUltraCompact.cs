#pragma warning disable 1591

namespace TaggerLibCSharp {
    
    
    /// <summary>
    /// ucFileItemUltraCompact
    /// </summary>
    public partial class ucFileItemUltraCompact : System.Windows.Controls.UserControl, i_file_item, System.Windows.Markup.IComponentConnector {
        
        
        #line 29 "..\..\ucfileitemultracompact.xaml"
        internal System.Windows.Shapes.Rectangle rect_last_used1;
        
        #line default
        #line hidden
        
        
        #line 68 "..\..\ucfileitemultracompact.xaml"
        internal System.Windows.Controls.Border border_outer1;
        
        #line default
        #line hidden
        
        
        #line 76 "..\..\ucfileitemultracompact.xaml"
        internal TaggerLibCSharp.popup_file_info popup_file_info1;
        
        #line default
        #line hidden
        
        
        #line 84 "..\..\ucfileitemultracompact.xaml"
        internal System.Windows.Controls.Image img1;
        
        #line default
        #line hidden
        
        
        #line 95 "..\..\ucfileitemultracompact.xaml"
        internal System.Windows.Controls.Border border_of_text;
        
        #line default
        #line hidden
        
        
        #line 96 "..\..\ucfileitemultracompact.xaml"
        internal System.Windows.Media.SolidColorBrush scb1;
        
        #line default
        #line hidden
        
        
        #line 101 "..\..\ucfileitemultracompact.xaml"
        internal System.Windows.Controls.TextBlock tbl1;
        
        #line default
        #line hidden
        private bool _contentLoaded;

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
                ifi_st xxx = this.m_state;
                ifi_st yyy = value;
                this.m_state = value;
                if (xxx != yyy)
                {
                    if (yyy == ifi_st.mouse_over)
                    {
                        System.Windows.Media.Brush brs = (System.Windows.Media.Brush)FindResource("BrushBgMouseOverFileItem");
                        brs.Freeze();
                        this.border_outer1.Background = brs;
                    }
                    else if (yyy == ifi_st.normal)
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


        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/TaggerLibCSharp;component/ucfileitemultracompact.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\ucfileitemultracompact.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.rect_last_used1 = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 2:
            this.border_outer1 = ((System.Windows.Controls.Border)(target));
            return;
            case 3:
            this.popup_file_info1 = ((TaggerLibCSharp.popup_file_info)(target));
            return;
            case 4:
            this.img1 = ((System.Windows.Controls.Image)(target));
            return;
            case 5:
            this.border_of_text = ((System.Windows.Controls.Border)(target));
            return;
            case 6:
            this.scb1 = ((System.Windows.Media.SolidColorBrush)(target));
            return;
            case 7:
            this.tbl1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
