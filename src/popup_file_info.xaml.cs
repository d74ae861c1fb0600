/*
 * Code-behind for the file information popup. It only exposes the XAML text blocks for folder,
 * file name, size, modified date, tabbles and computer, so that other code can fill them in.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.FSharp.Core;
using static Tabbles_decl;

namespace TaggerLibCSharp
{
    /// <summary>Shows information about a file in a windows explorer-like popup.
    /// </summary>
    public partial class popup_file_info : UserControl
    {

        /// <summary>
        /// Property names differ from element names; for example, lbl_file_name returns lbl_file1.
        /// </summary>
        public TextBlock lbl_folder { get { return lbl_folder1; } }
        public TextBlock lbl_file_name { get { return lbl_file1; } }

        public TextBlock lblSize { get { return lblSize1; } }
        public TextBlock lblDateModified { get { return lblDateModified1; } }
        public TextBlock lblTabbles
        {
            get { return lblTabbles1; }
        }

        public TextBlock lblComputer
        {
            get { return lblComputer1; }
        }

        public popup_file_info()
        {
            InitializeComponent();
        }
    }



}
