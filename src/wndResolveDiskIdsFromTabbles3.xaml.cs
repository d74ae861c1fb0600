/*
 * A WPF window whose title reuses the Tabbles 3 import resource string. It exposes a DockPanel,
 * dpDiskIds, together with the OK and Cancel buttons through read-only properties, after its
 * constructor has loaded the XAML and set the icon.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wndResolveDiskIdsFromTabbles3.xaml
    /// </summary>
    public partial class wndResolveDiskIdsFromTabbles3 : Window
    {
        public wndResolveDiskIdsFromTabbles3()
        {
            InitializeComponent();
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
            this.Title = Utils.sd(Resource1.importDbFromTabbles3);
        }

        



        public DockPanel dpDiskIds { get { return this.dpDiskIds1; } }




        /// <summary>
        /// Here the backing fields start with a capital letter (BtnOk1, BtnCancel1), unlike the
        /// property names.
        /// </summary>
        public Button btnOk { get { return this.BtnOk1; }  }





        public Button btnCancel { get { return this.BtnCancel1; } }  






    }
}
