/*
 * A WPF window that shows a message with a buy prompt and buttons to close, buy or enter a serial
 * number. Its constructor loads the XAML, sets the icon and fills the buy text from resources.
 * Outside code gets lbl, runTime and the three buttons through read-only properties.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wndNagScr.xaml
    /// </summary>
    public partial class wndNagScr : Window
    {
        public wndNagScr()
        {
            InitializeComponent();
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);

            txtbuyTabbles.Text = Utils.sd(Resource1.buyTabbles);

        }
        



        public TextBlock lbl { get { return lbl1; } }
        public Button btnClose { get { return btnClose1; } }
        /// <summary>
        /// runTime is a Run, an inline piece of a text block, so its text can change without
        /// rebuilding the rest of the text.
        /// </summary>
        public Run runTime
        { get { return runTime1; } }





        public Button btnBuy { get { return btnBuy1; } }





        public Button btnEnterSerialNumber { get { return btnEnterSerialNumber1; } }





        /// <summary>
        /// This property is write-only: it forwards to the window's Title and has no getter.
        /// </summary>
        public string title { set { Title = value; } }
    }
}
