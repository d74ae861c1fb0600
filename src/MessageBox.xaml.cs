/*
 * A WPF dialog stands in for the system message box. Show builds one, sets its caption, text and
 * visible buttons, and centres it on the owner or on the screen. MessageBoxShowCore then opens it
 * modally and turns the window's DialogResult into a MessageBoxResult. The button handlers set
 * DialogResult to true for OK and Yes, and to false for Cancel and No.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using static Tabbles_decl;

namespace TaggerLibCSharp
{
    public partial class MessageBox
    {   
        public MessageBox()
        {
            InitializeComponent();
            // The logo shown in the dialog depends on the global gProdForm.IsPfConfid flag.
            if (gProdForm.IsPfConfid) { 
                img.Source = new BitmapImage(new System.Uri(@"images\confidential_logo.png",System.UriKind.Relative));
            } else {
                img.Source = new BitmapImage(new System.Uri(@"images\tabbles_logo.png",System.UriKind.Relative));
            }
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }

        /// <summary>
        /// Setting the caption updates both the window title and the text block inside the dialog.
        /// </summary>
        public string Caption { get { return Title; } set { Title = value; txtTitle1.Text = value; } }
        public string Text { set { txtText1.Text = value; } }
        public Button btnOk { get { return btnOk1; } }
       
        public MessageBoxButton Buttons
        {
            set
            {
                // Only OK, OKCancel and YesNo are handled; any other value leaves every button's
                // visibility as it was.
                if (value == MessageBoxButton.OK)
                {
                    btnNo1.Visibility = Visibility.Hidden;
                    btnYes1.Visibility = Visibility.Hidden;
                    btnCancel1.Visibility = Visibility.Hidden;
                    btnOk1.Visibility = Visibility.Visible;
                }
                else if (value == MessageBoxButton.OKCancel)
                {
                    btnNo1.Visibility = Visibility.Hidden;
                    btnYes1.Visibility = Visibility.Hidden;
                    btnCancel1.Visibility = Visibility.Visible;
                    btnOk1.Visibility = Visibility.Visible;
                }
                else if (value == MessageBoxButton.YesNo)
                {
                    btnNo1.Visibility = Visibility.Visible;
                    btnYes1.Visibility = Visibility.Visible;
                    btnCancel1.Visibility = Visibility.Hidden;
                    btnOk1.Visibility = Visibility.Hidden;
                }
            }
        }

        public static MessageBoxResult Show(string text, string title, Window owner = null, MessageBoxButton buttons = MessageBoxButton.OK, bool topmost = false)
        {
            try {
                MessageBox mb = new MessageBox() { Caption = title, Text = text, Buttons = buttons };
                if (owner != null)
                {
                    mb.Owner = owner;
                    mb.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    // The dialog becomes topmost when the owner is topmost, so it is not hidden
                    // behind its owner.
                    if (owner.Topmost || topmost) mb.Topmost = true;
                }
                else
                {
                    mb.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    if (topmost) mb.Topmost = true;
                }
                return MessageBoxShowCore(buttons, mb);
            }
            catch (System.InvalidOperationException) {
                // If building the owned dialog throws InvalidOperationException, a second dialog
                // is shown with no owner, centred on the screen.
                MessageBox mb = new MessageBox() { Caption = title, Text = text, Buttons = buttons, WindowStartupLocation = WindowStartupLocation.CenterScreen};
                if (topmost) mb.Topmost = true;
                return MessageBoxShowCore(buttons, mb);
            }
        }
        static MessageBoxResult MessageBoxShowCore(MessageBoxButton buttons, MessageBox mb) 
        { 
            mb.ShowDialog();
            // DialogResult stays null when the window is closed without a button, and null counts
            // as false. For example, closing a YesNo dialog that way returns No, and closing an OK
            // dialog returns OK.
            if (mb.DialogResult.GetValueOrDefault())
            {
                if (buttons == MessageBoxButton.OK || buttons == MessageBoxButton.OKCancel)
                    return MessageBoxResult.OK;
                return MessageBoxResult.Yes;
            }
            if (buttons == MessageBoxButton.OK)
                return MessageBoxResult.OK;
            if (buttons == MessageBoxButton.OKCancel)
                return MessageBoxResult.Cancel;
            return MessageBoxResult.No;
        }

        /// <summary>
        /// OK and Yes both set true; MessageBoxShowCore tells them apart by the buttons that were
        /// requested.
        /// </summary>
        private void BtnOk1_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void BtnCancel1_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void BtnNo1_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void BtnYes1_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }
               
    }
}
