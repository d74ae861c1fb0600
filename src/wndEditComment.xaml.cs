namespace TaggerLibCSharp
{
    using System.Windows;

    public partial class wndEditComment : Window
    {
        /// <summary>
        /// Stays false when the window is closed by any route other than Button_Click.
        /// </summary>
        public bool premutoOk = false;

        public string testo
        {
            get
            {
                return this.txt1.Text;
            }
            set
            {
                this.txt1.Text = value;
            }
        }
        public wndEditComment()
        {
            this.InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            premutoOk = true;
            Close();
        }
    }
}
