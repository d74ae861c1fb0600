/*
 * A WPF dialog that collects a Tabbles superuser name and password, a SQL Server address, and
 * either Windows authentication or an SQL login name and password. Its fields start from
 * application settings, and each field is saved back as soon as it loses focus. Passwords are
 * stored only in the form produced by the Windows data protection API for the current user. The
 * authentication combo box shows or hides the SQL login fields, and IsWindowsAuthChosen reads that
 * visibility back. Outside code reaches the controls and the Import button through read-only
 * properties.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wndMigrateFromTabbles3.xaml
    /// </summary>
    public partial class wndMigrateFromTabbles3 : Window
    {
        public wndMigrateFromTabbles3()
        {
            InitializeComponent();
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);

            // The window title and the heading text use the same resource string.
            this.Title = Utils.sd(Resource1.importDbFromTabbles3);

            this.txtimportDbFromTabbles3.Text = Utils.sd(Resource1.importDbFromTabbles3);

            this.txtimportAllTagsAtOnce.Text = Utils.sd(Resource1.importAllTagsAtOnce);

            this.txttabblesSuperuserName.Text = Utils.sd(Resource1.tabblesSuperuserName);

            this.txttabblesSuperuserPwd.Text = Utils.sd(Resource1.tabblesSuperuserPwd);

            // Fields start from the saved settings, so the values entered last time reappear. Each
            // field writes itself back on LostFocus; the passwords are kept encrypted.
            txtSuperUserName1.Text = TaggerLibCSharp.Properties.Settings.Default.ImportTabbles3TabblesSuperUserName;

            // A password saved under another Windows account cannot be decrypted with CurrentUser
            // scope, so it also shows up here as an empty box rather than an error.
            txtSuperUserPWd1.Password = unprotect(TaggerLibCSharp.Properties.Settings.Default.ImportTabbles3TabblesSuperUserPwd);



            txtSqlServerAddress1.Text = TaggerLibCSharp.Properties.Settings.Default.ImportTabbles3SqlServerAddress;

            txtSqlSaUsername1.Text = TaggerLibCSharp.Properties.Settings.Default.ImportTabbles3SqlServerSaLoginName;

            txtSqlSaPwd1.Password = unprotect(TaggerLibCSharp.Properties.Settings.Default.ImportTabbles3SqlServerSaLoginPwd);
        }



        private void cambiatoAuthCreateDb(object sender, SelectionChangedEventArgs e)
        {
            // This compares by reference with the ciWindowsAuth1 item. Any other selection,
            // including no selection (null), shows the SQL login fields.
            if (cmbSqlAuth1.SelectedItem == ciWindowsAuth1)
            {
                // IsWindowsAuthChosen reads lblSqlSaUserName's visibility, so these four controls
                // must be toggled together for the property to match what is on screen.
                lblCreateDbSaPwd.Visibility = Visibility.Collapsed;
                lblSqlSaUserName.Visibility = Visibility.Collapsed;
                txtSqlSaPwd1.Visibility = Visibility.Collapsed;
                this.txtSqlSaUsername1.Visibility = Visibility.Collapsed;
            }
            else
            {
                lblCreateDbSaPwd.Visibility = Visibility.Visible;
                lblSqlSaUserName.Visibility = Visibility.Visible;
                txtSqlSaPwd1.Visibility = Visibility.Visible;
                this.txtSqlSaUsername1.Visibility = Visibility.Visible;
            }
        }
        public Button btnImport {get { return btnImport1; }}

        public TextBox TxtSqlSaUsername
        {
            get { return txtSqlSaUsername1; }
        }
        public TextBox TxtSqlServerAddress { get { return txtSqlServerAddress1; } }
        public TextBox txtSuperUserName
        { get { return txtSuperUserName1; } }
        public PasswordBox TxtSqlSaPwd
        {
            get { return txtSqlSaPwd1; }
        }
        public PasswordBox txtSuperUserPwd { get { return txtSuperUserPWd1; } }
        public ComboBox CmbSqlAuth
        {
            get { return this.cmbSqlAuth1; }
        }
        /// <summary>
        /// The getter infers the choice from a label's visibility, not from the combo box. It
        /// therefore reflects what cambiatoAuthCreateDb last applied, or the XAML's initial
        /// visibility if that method has not run yet.
        /// </summary>
        public bool IsWindowsAuthChosen
        {
            get
            {
                return this.lblSqlSaUserName.Visibility == Visibility.Collapsed;
            }
            set
            {
                // The setter changes only the combo box selection: true selects ciWindowsAuth1 and
                // false selects ciSqlAuth1. The visibility, and with it the getter's result,
                // follows only if cambiatoAuthCreateDb runs for that change.
                if(value)
                this.cmbSqlAuth1.SelectedItem = this.ciWindowsAuth1;
                else
                    this.cmbSqlAuth1.SelectedItem = this.ciSqlAuth1;
            }
        }

        /// <summary>
        /// Each LostFocus handler saves the whole settings store at once, so a value typed into a
        /// field is kept as soon as focus leaves that field, whatever happens to the dialog
        /// afterwards.
        /// </summary>
        private void txtSuperUserName1_LostFocus(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.ImportTabbles3TabblesSuperUserName = txtSuperUserName1.Text;
            Properties.Settings.Default.Save();
        }

        private void txtSuperUserPWd1_LostFocus(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.ImportTabbles3TabblesSuperUserPwd = protect(txtSuperUserPWd1.Password);
            Properties.Settings.Default.Save();
        }

        private void txtSqlServerAddress1_LostFocus(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.ImportTabbles3SqlServerAddress = txtSqlServerAddress1.Text;
            Properties.Settings.Default.Save();
        }

        private void txtSqlSaUsername1_LostFocus(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.ImportTabbles3SqlServerSaLoginName = txtSqlSaUsername1.Text;
            Properties.Settings.Default.Save();
        }

        private void txtSqlSaPwd1_LostFocus(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.ImportTabbles3SqlServerSaLoginPwd = protect(txtSqlSaPwd1.Password);
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// A password goes to the settings file encrypted for the current Windows user, never in
        /// clear text.
        /// </summary>
        private static string protect(string password)
        {
            // protect and unprotect must stay symmetric: UTF-8 bytes, no extra entropy,
            // CurrentUser scope, Base64 text. If any one of these changes, passwords saved earlier
            // read back as empty.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// A setting that does not decrypt, such as the empty default, gives an empty password.
        /// </summary>
        private static string unprotect(string saved)
        {
            try
            {
                // A value that is not valid Base64 raises FormatException in FromBase64String, and
                // one that does not decrypt for this user raises CryptographicException; the catch
                // handles both.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saved), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException)
            {
                // Other exception types are not caught here, so they reach the caller, which is
                // the constructor.
                return "";
            }
        }
    }
}
