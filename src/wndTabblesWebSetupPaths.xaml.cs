/*
 * Window for editing a list of drive letters, where each entry is a ucGoogleSyncItem in the list
 * box and the letters field mirrors the entries' text so duplicates can be refused. setLetters
 * replaces both the items and the set, and the add button validates one typed letter and appends
 * it with a colon. Each item's delete button removes that item from both the list and the set.
 * chosenLetters reads the result back from the list box, in display order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using TaggerLibCSharp;
using static Tabbles_decl;
using iif = TaggerLibCSharp.Utils;
using Xceed.Wpf.Toolkit;
using System.Windows.Forms;
using Microsoft.FSharp;
using Microsoft.FSharp.Core;
using ShellLib;
using Microsoft.WindowsAPICodePack.Shell;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Logica di interazione per wndTabblesWebSetupPaths.xaml
    /// </summary>
    public partial class wndTabblesWebSetupPaths : Window
    {
        public wndTabblesWebSetupPaths()
        {
            InitializeComponent();
        }

        HashSet<string> letters = new HashSet<string>();

        public System.Windows.Controls.Button btnSave
        {
            get
            {
                return btnOk1;
            }
        }

        /// <summary>
        /// Builds one item per string exactly as given, without adding a colon, then swaps in a new
        /// set; delete handlers created here read the field when clicked, so they act on the new
        /// set.
        /// </summary>
        public void setLetters(string[] letters)
        {
            lbLetters1.Items.Clear();
            foreach (var letter in letters)
            {
                addNewItemWithText(letter);
            }
            this.letters = letters.toHashSet();
        }

        public string[] chosenLetters()
        {
            var l = new List<string>();
            foreach (var item in lbLetters1.Items)
            {
                if (item is ucGoogleSyncItem i)
                {
                    l.Add(i.txtLetter.Text);
                }

            }
            return l.ToArray();
        }

        private void BtnAddLetter1_Click(object sender, RoutedEventArgs e)
        {
            // Example: " d " becomes "D", passes the length check and is stored as "D:"; empty
            // input or "CD" is rejected.
            var s = txtNewLetter1.Text.ToUpper().Trim();
            if (s.Length != 1)
            {
                MessageBox.Show(Resource1.pleaseTypeOnlyOneLetter, TaggerLibCSharp.Resource1.error, this, MessageBoxButton.OK, false);
                return;
            }
            if (letters.Contains(s + ":"))
            {
                MessageBox.Show(Resource1.letterAlreadyAdded, TaggerLibCSharp.Resource1.error, this, MessageBoxButton.OK, false);
                return;
            }
            s = s + ":";
            addNewItemWithText(s);
            letters.Add(s);

            txtNewLetter1.Text = "";
        }

        private void addNewItemWithText(string corretta)
        {
            var newItem = new ucGoogleSyncItem();

            BitmapSource newIcon = null;
            // If the path lookup throws NullReferenceException, the drives system icon is used
            // instead; if that also throws, the item gets no image.
            try
            {
                var icon = c_icon_of_path.__icon_of_path(corretta, true, true, false);
                newIcon = icon.Value;
            }
            catch (NullReferenceException)
            {
                var defIcon = c_icon_of_path._SystemIcon(true, ShellApi.CSIDL.CSIDL_DRIVES);

                try
                {
                    newIcon = defIcon.Value;
                }
                catch
                {

                }
            }

            if (newIcon != null)
            {
                newItem.img1.Source = newIcon;
            }

            newItem.txtLetter.Text = corretta;

            lbLetters1.Items.Add(newItem);
            newItem.btnDelete.Click += (s, ea) =>
            {
                lbLetters1.Items.Remove(newItem);
                letters.Remove(corretta);
            };

        }
    }
}
