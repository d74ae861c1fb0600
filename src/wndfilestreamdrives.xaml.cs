/*
 * A window for choosing drive letters: setLetters fills the list, the add button appends one
 * checked letter, each item's delete button removes that item, and chosenLetters reads the final
 * list back. The letters set mirrors the list box so that duplicates are refused, and every add
 * and delete path changes both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.FSharp.Core;

namespace TaggerLibCSharp
{
    public partial class wndFileStreamDrives : Window
    {
        public wndFileStreamDrives()
        {
            InitializeComponent();
        }

        #region members
        public Button btnSave { get { return btnOk1; } }
        /// <summary>
        /// Added entries take the form "C:", matching the item text, and are checked here for
        /// duplicates on add.
        /// </summary>
        HashSet<String> letters = new HashSet<string>();

        public void setLetters(String[] letters)
        {
            lbLetters1.Items.Clear();
            foreach (var letter in letters)
                addNewItemWithText(letter);
            this.letters = Utils.toHashSet(letters);
        }
        public String[] chosenLetters()
        {
            var ret = new List<String>();

            // Only item controls count, so any other list entries are skipped; the text read is
            // the letter with its colon.
            foreach (var item in lbLetters1.Items)
                if (item is ucGoogleSyncItem)
                    ret.Add(((ucGoogleSyncItem)item).txtLetter.Text);
            return ret.ToArray();
        }

        private void BtnAddLetter1_Click(object sender, RoutedEventArgs e)
        {
            var letter = txtNewLetter1.Text.ToUpper().Trim();
            // Example: input " c " becomes "C" and passes; "cd" or an empty box fails.
            if (letter.Length != 1)
            {
                MessageBox.Show(TaggerLibCSharp.Resource1.pleaseTypeOnlyOneLetter,
                    TaggerLibCSharp.Resource1.error, this);
                return;
            }

            if (letters.Contains(letter + ":"))
            {
                MessageBox.Show(TaggerLibCSharp.Resource1.letterAlreadyAdded,
                    TaggerLibCSharp.Resource1.error, this);
                return;
            }

            letter += ":";
            addNewItemWithText(letter);
            letters.Add(letter);

            txtNewLetter1.Text = "";
        }

        private void addNewItemWithText(String corretta)
        {
            var newItem = new ucGoogleSyncItem();
            ImageSource image = null;
            try
            {
                FSharpOption<System.Windows.Media.Imaging.BitmapSource> icon
                    = c_icon_of_path.__icon_of_path(corretta,
                    true, true, false);

                // Reading Value of a None option throws NullReferenceException, which falls back
                // to the generic drives icon.
                image = icon.Value;
            }
            catch (NullReferenceException)
            {
                FSharpOption<System.Windows.Media.Imaging.BitmapSource> icon
               = c_icon_of_path._SystemIcon(true, ShellLib.ShellApi.CSIDL.CSIDL_DRIVES);

                // If even the fallback has no icon, the item is shown without an image.
                try
                {
                    image = icon.Value;
                }
                catch { }
            }

            if (image != null)
                newItem.img1.Source = image;

            newItem.txtLetter.Text = corretta;
            lbLetters1.Items.Add(newItem);

            newItem.btnDelete.Click += new RoutedEventHandler((s, ea) =>
            {
                lbLetters1.Items.Remove(newItem);
                // Removing the entry from the set too lets the same letter be added again.
                letters.Remove(corretta);
            });
        }
        #endregion
    }
}
