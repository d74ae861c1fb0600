namespace TaggerLibCSharp
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class wndComments : Window
    {
        public wndComments()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Public handle to the hosted ucComments, because the generated uc1 field is internal.
        /// </summary>
        public ucComments uc => uc1;
    }
}
