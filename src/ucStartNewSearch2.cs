using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// The search box of the main window's toolbar.
    /// </summary>
    public class ucStartNewSearch2 : UserControl
    {
    }
}
