/*
 * A user control whose code-behind only exposes its combine button, stack panel and outer border
 * from the XAML through read-only properties, so other code can wire them up and style them.
 */
namespace TaggerLibCSharp
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;

    public partial class floating_combine : UserControl
    {
        public Button btn_combine
        {
            get
            {
                return btn_combine1;
            }
        }

        public StackPanel sp
        {
            get
            {
                return sp1;
            }
        }

        public Border border_outer
        {
            get
            {
                return border_outer1;
            }
        }

        public floating_combine() : base()
        {
            InitializeComponent();
        }
    }
}
