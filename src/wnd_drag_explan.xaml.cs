using System.Windows;

namespace TaggerLibCSharp
{
    /// <summary>
    /// The hint window shown beside the mouse while something is dragged; the main window keeps
    /// one for each kind of drag.
    /// </summary>
    public partial class wnd_drag_explan : Window
    {
        public wnd_drag_explan()
        {
            InitializeComponent();
        }
    }
}
