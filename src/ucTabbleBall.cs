using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// The small tag ball drawn over a file icon.
    /// </summary>
    public class ucTabbleBall : UserControl
    {
    }
}
