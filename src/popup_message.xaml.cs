/*
 * Code-behind for a message popup. It exposes the title and body text blocks, two borders and the
 * close button so that other code can set the text and handle closing.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.FSharp.Core;
using static Tabbles_decl;

namespace TaggerLibCSharp
{
    /// <summary>
    /// popup message 
    /// </summary>
    public partial class popup_message : UserControl
    {
        public TextBlock txt_title { get { return txt_title1; } }

        public TextBlock txt_body { get { return txt_body1; } }

        public Border border1 { get { return border_1; } }

        public Border border_close { get { return border_close1; } }

        public Button btn_close { get { return btn_close1; } }

        public popup_message()
        {
            InitializeComponent();
        }
    }
}
