/*
 * A language picker that exposes its combo box, one ComboBoxItem per language and the OK button,
 * so outside code can set and read the choice. The constructor loads the markup, sets the icon and
 * fills the prompt text from Resource1 through Utils.sd.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TaggerLibCSharp
{
    public partial class wnd_set_language : Window
    {
        public ComboBox cmb_lang => cmb_lang1;

        /// <summary>
        /// Exposing each item lets callers select it directly or compare it with
        /// cmb_lang.SelectedItem.
        /// </summary>
        public ComboBoxItem ci_en => ci_en1;

        public ComboBoxItem ci_es => ci_es1;

        public ComboBoxItem ci_gr => ci_gr1;

        public ComboBoxItem ci_it => ci_it1;

        public ComboBoxItem ci_hr => ci_hr1;

        public ComboBoxItem ci_ko => ci_ko1;

        public ComboBoxItem ci_de => ci_de1;

        public ComboBoxItem ci_nl => ci_nl1;

        public ComboBoxItem ci_ro => ci_ro1;

        public ComboBoxItem ci_ru => ci_ru1;

        public ComboBoxItem ci_sk => ci_sk1;

        public ComboBoxItem ci_fr => ci_fr1;

        public ComboBoxItem ci_pl => ci_pl1;

        public ComboBoxItem ci_pt => ci_pt1;

        public ComboBoxItem ci_hu => ci_hu1;

        public ComboBoxItem ci_ja => ci_ja1;

        public ComboBoxItem ci_zh => ci_zh1;

        public Button btn_ok => btn_ok1;

        public wnd_set_language()
        {
            InitializeComponent();
            TaggerLibCSharp.wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
            // This runs after InitializeComponent, because txtsetthela only exists once the markup
            // is loaded.
            txtsetthela.Text = Utils.sd(Resource1.setthela);
        }

        /// <summary>
        /// This handler is bound in the markup and opens a fixed address through
        /// Tabbles_decl.openUrlInBrowserSafe. It leaves e.Handled unset, so the mouse event keeps
        /// routing.
        /// </summary>
        private void runTranslate1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Tabbles_decl.gProdForm.IsPfConfid)
            {
                Tabbles_decl.openUrlInBrowserSafe("http://www.vendor.example/counter/click.php?id=61");
            }
            else
            {
                Tabbles_decl.openUrlInBrowserSafe("http://www.vendor.example/counter/click.php?id=61");
            }
        }
    }
}
