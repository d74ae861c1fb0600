/*
 * Window showing changed paths in a text box with an apply button. The constructor sets the
 * heading from resources, and outside code reads txt and handles btn_apply.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xaml;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wnd_move_file_in_db_2.xaml
    /// </summary>
    public partial class wnd_move_file_in_db_2 : Window
    {
        public wnd_move_file_in_db_2()
        {
            InitializeComponent();
            txthere_arePathsChanged.Text  =  Utils.sd(Resource1.here_arePathsChanged);          
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }

        public TextBox txt
        {
            get
            {
                return txt1;
            }
        }
        public Button btn_apply
        {
            get
            {
                return btn_apply1;
            }
        }
    }
}
