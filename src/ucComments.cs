using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Shows the comments of a file.
    /// </summary>
    public class ucComments : UserControl
    {
    }
}
