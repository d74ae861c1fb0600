using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Picks tags by typing; it is the whole content of the windows that choose tags.
    /// </summary>
    public class uc_quick_tabble_selector : UserControl
    {
    }
}
