using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// One drive letter in a list: its icon, the letter and the button that removes it. The
    /// window holding the list wires the button.
    /// </summary>
    public partial class ucGoogleSyncItem : UserControl
    {
        public ucGoogleSyncItem()
        {
            InitializeComponent();
        }
    }
}
