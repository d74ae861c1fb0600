/*
 * Shows the library's MessageBox with only an OK button, centred on the given owner.
 */
using System.Windows;

namespace TaggerLibCSharp
{
    public class MessageBoxUtils
    {

        public static void showWithOwner(Window owner_, string text, string title)
        {
            MessageBox.Show(text, title, owner_);            
            
        }
    }
}
