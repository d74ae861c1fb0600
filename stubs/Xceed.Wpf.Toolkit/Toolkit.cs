// Stand-in for the Xceed WPF toolkit, which is not served here: only the two controls that the
// library's windows use, built on the plain WPF controls.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// A text box; the watermark itself is not drawn.
    /// </summary>
    public class WatermarkTextBox : TextBox
    {
    }

    /// <summary>
    /// A list whose items are checked by selecting them, several at once.
    /// </summary>
    public class CheckListBox : ListBox
    {
        public CheckListBox()
        {
            SelectionMode = SelectionMode.Multiple;
        }
    }
}
