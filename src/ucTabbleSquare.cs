/*
 * A user control whose rect property exposes rect1, the rectangle element from its markup.
 */
using System.Windows.Controls;
using System.Windows.Shapes;

namespace TaggerLibCSharp
{
    public partial class ucTabbleSquare : UserControl
    {
        public ucTabbleSquare()
        {
            this.InitializeComponent();
        }

        public Rectangle rect
        {
            get
            {
                return this.rect1;
            }
        }
    }   
}
