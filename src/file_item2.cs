/*
 * Declares a WPF user control with an empty constructor and no members.
 */
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    public partial class file_item2 : UserControl
    {
        public file_item2()
        {
        }
    }
}
