/*
 * A rules window that hands its list, search box, close button and rule-action text blocks to
 * outside code, which wires up all behaviour. The constructor only loads the markup and sets the
 * icon.
 */
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.Toolkit;

namespace TaggerLibCSharp
{
    public partial class wnd_rules : Window
    {
        public ListBox lbRules => lbRules1;

        public Button btnClose => btnClose1;

        public TextBox txtSearch => txtSearch1;

        /// <summary>
        /// Delete, edit, new and undo are TextBlocks rather than Buttons, so callers must handle
        /// mouse events on them because they have no Click event.
        /// </summary>
        public TextBlock btnDeleteRule => btnDeleteRule1;

        public TextBlock btnEdit => btneditRule1;

        public TextBlock btnNew => btnNewRule1;

        public TextBlock btnUndoDelete => btnUndoDeleteRule1;

        public wnd_rules()
        {
            InitializeComponent();
            TaggerLibCSharp.wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }
    }
}
