/*
 * An icon-only file entry control that implements i_file_item, so code written against that
 * interface can drive it like any other file item view. Most members hand out named elements from
 * the XAML. Labels this layout lacks return null, italic and highlight are ignored, and optional
 * parts are always wrapped in Some. Its one piece of behaviour is ifi_state, which repaints the
 * outer border from a resource brush whenever the state changes.
 */
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Microsoft.Win32;
using Microsoft.FSharp.Core;
using static Tabbles_decl;

namespace TaggerLibCSharp
{
    /// <summary>
    /// version of file_item that shows only icons
    /// </summary>
    public partial class file_item_only_icons : UserControl, i_file_item
    {
        /// <summary>
        /// Item data set by the constructor, which can be read or replaced through ifi_ct.
        /// </summary>
        public Tabbles_decl.ctInDbFormat m_ct;
        /// <summary>
        /// Always null, so callers of lbl must cope with there being no label.
        /// </summary>
        public TextBlock lbl { get { return null; } }
        #region im ifi state
        /// <summary>
        /// Starts as normal without any brush being applied, so the border shows the background
        /// from the XAML until the first real state change.
        /// </summary>
        private ifi_st m_state = ifi_st.normal;
        /// <summary>
        /// Reads always return false and writes are dropped, so callers can set italic here without
        /// any effect. ifi_highlighted below works the same way.
        /// </summary>
        public bool ifiItalic
        {
            get
            {
                return false; // no italic in iconic file items
            }
            set
            {
                // do nothing;
            }
        }
        public bool ifi_highlighted
        {
            get
            {
                return false;
            }
            set
            {
                // do nothing
            }
        }
        public ifi_st ifi_state
        {
            get
            {
                return m_state;
            }
            set
            {
                // The old value is kept so that brushes are looked up only on a real change. For
                // example, setting mouse_over twice in a row repaints the border only once.
                ifi_st old_state = m_state, new_state = value;
                this.m_state = value;
                if (old_state != new_state)
                {
                    // Each state maps to a resource key. FindResource throws if the key is found
                    // neither in this control's resources nor in the application's.
                    if (new_state == ifi_st.mouse_over)
                    {
                        Brush brush = (Brush)
                            this.FindResource("BrushBgMouseOverFileItem");
                        border_outer1.Background = brush;
                    }
                    else if (new_state == ifi_st.normal)
                    {
                        Brush brush = (Brush)
                            this.FindResource("BrushTransparent");
                        border_outer1.Background = brush;
                    }
                    else
                    {
                        // Any state other than mouse_over and normal falls through to the selected
                        // brush.
                        Brush brush = (Brush)
                        this.FindResource("BrushFileItemSelected");
                        border_outer1.Background = brush;
                    }
                }
            }
        }
        #endregion

        public Image ifi_file_icon { get { return img1; } }
        public popup_file_info ifi_popup_file_info
        {
            get { return popup_file_info1; }
        }



        /// <summary>
        /// Always Some, so callers testing for an enlarge image always get img_enlarge1.
        /// </summary>
        public FSharpOption<Image> ifi_img_enlarge { get { return FSharpOption<Image>.Some(img_enlarge1); } }

        /// <summary>
        /// Returns the outer border, which is the same element ifi_state repaints.
        /// </summary>
        public FSharpOption<UIElement> ifi_elemento_mouseover_enlarge
        {
            get
            {
                return FSharpOption<UIElement>.Some(border_outer1);
            }
        }


        /// <summary>
        /// Hands out rect_useless1, which is not a menu control, as the element behind ifi_menu.
        /// </summary>
        public FrameworkElement ifi_menu
        {
            get
            {
                return rect_useless1;
            }
        }

        public FrameworkElement ifi_fwel
        {
            get
            {
                return this;
            }
        }

        public Tabbles_decl.ctInDbFormat ifi_ct
        {
            get
            {
                return m_ct;
            }
            set
            {
                m_ct = value;
            }
        }

        public void set_icon(ImageSource b)
        {
            img1.Source = b;
        }

        /// <summary>
        /// A plain stored flag. Setting it changes nothing visible in this control.
        /// </summary>
        private bool m_right_clicked = false;

        public bool right_clicked
        {
            get { return m_right_clicked; }
            set
            {
                m_right_clicked = value;
            }
        }

        /// <summary>
        /// The only text label this layout has. The path and title labels below return null.
        /// </summary>
        public TextBlock ifiLblFileName
        {
            get
            {
                return lblFileName1;
            }
        }

        public TextBlock ifiLblFilePath
        {
            get { return null; }
        }

        public TextBlock ifiLblTabblesTitle
        {
            get { return null; }
        }

        public TextBlock ifiLblFilePathTitle
        {
            get { return null; }
        }

        /// <summary>
        /// Explicit interface implementation, used when the item is reached through i_file_item. It
        /// returns the same Some(img_enlarge1) as the public property.
        /// </summary>
        FSharpOption<Image> i_file_item.ifi_img_enlarge
        {
            get { return FSharpOption<Image>.Some(img_enlarge1); }
        }

        /// <summary>
        /// This member and the next two exist only on the interface, so they are reachable only
        /// through an i_file_item reference. Each one always returns Some of its named element.
        /// </summary>
        FSharpOption<ucTabbleBall> i_file_item.ifiTabbleBall
        {
            get { return FSharpOption<ucTabbleBall>.Some(ucBall1); }
        }

        FSharpOption<Image> i_file_item.ifiImgNoEntry
        {
            get { return FSharpOption<Image>.Some(imgNoEntry1); }
        }

        FSharpOption<Image> i_file_item.ifiDisconnectedDisk
        {
            get { return FSharpOption<Image>.Some(imgDisconnected1); }
        }
        
        /// <summary>
        /// InitializeComponent runs first so the named elements exist before any member hands them
        /// out.
        /// </summary>
        public file_item_only_icons(ctInDbFormat a_ct):base()
        {
            InitializeComponent();
            m_ct = a_ct;
        }
    }
}
