/*
 * Builds a rule-editing dialog from its XAML markup and lets other code reach its controls through
 * read-only properties. The constructor loads the markup, passes the window to a helper on
 * wnd_file_panel, and fills two text blocks from one resource string. Each property after it
 * returns the generated control field with a similar name, usually the same name plus a trailing
 * 1. Callers therefore read and wire the controls, and this class holds no rule logic. The two
 * event handlers at the end take no action.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TaggerLibCSharp
{
public partial class wndEditRule : Window
{
    public wndEditRule()
    {
    // InitializeComponent must run first: it creates the fields, such as txtOnlyInTabbles5_1, that
    // the next lines and every property read.
    InitializeComponent();
    // The window itself is passed, so whatever the helper applies targets this dialog.
    wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
    // The positive and negated text blocks both show the same resource text, each run through
    // Utils.sd.
    this.txtOnlyInTabbles5_1.Text = Utils.sd(Resource1.onlyInTabbles5);
    this.txtOnlyInTabbles5_Neg1.Text = Utils.sd(Resource1.onlyInTabbles5);
    }
    /// <summary>
    /// Each property is read-only and returns the generated field on every read, so it never holds
    /// a separate copy. Start and end dates are split into a day combo box, a month combo box and a
    /// free-text year box.
    /// </summary>
    public ComboBox cmbFileDateStartDay => this.fileDateDay1;
    public ComboBox cmbFileDateStartMonth => this.fileDateMonth1;
    public TextBox txtFileDateStartYear => this.fileDateYear1;
    public ComboBox cmbFileDateEndDay => this.fileDateDayEnd1;
    public ComboBox cmbFileDateEndMonth => this.fileDateMonthEnd1;
    public TextBox txtFileDateEndYear => this.fileDateYearEnd1;
    public System.Windows.Controls.Button btnOk => this.btnOk1;
    public System.Windows.Controls.Button btnCancel => this.btnCancel1;
    public System.Windows.Controls.Button btnFolder => this.btnFolder1;
    public System.Windows.Controls.Button btnTargetTabble => this.btnTargetTabble1;
    public System.Windows.Controls.TextBox txtFileNamePattern => this.txtFileNamePattern1;
    public System.Windows.Controls.TextBox txtFileNamePatternNeg => this.txtFileNamePatternNeg1;
    public System.Windows.Controls.TextBox txtFileNamePatternEnd => this.txtFileNamePatternEnd1;
    public System.Windows.Controls.TextBox txtRegExp => this.txtRegExp1;
    public System.Windows.Controls.TextBox txtRuleName => this.txtRuleName1;
    /// <summary>
    /// These expose the two text blocks the constructor filled, under names ending in b and Negb
    /// rather than the field names.
    /// </summary>
    public System.Windows.Controls.TextBlock txtOnlyInTabbles5_1b => this.txtOnlyInTabbles5_1;
    public System.Windows.Controls.TextBlock txtOnlyInTabbles5_Negb => this.txtOnlyInTabbles5_Neg1;
    public System.Windows.Controls.TextBlock txtValidatorFileContains => this.txtValidatorFileContains1;
    public System.Windows.Controls.TextBlock txtValidatorFileContainsNeg => this.txtValidatorFileContainsNeg1;
    public System.Windows.Controls.CheckBox fileDateAndTheFileWas => this.fileDateAndTheFileWas1;
    public System.Windows.Controls.CheckBox chkFolder => this.chkFolder1;
    public System.Windows.Controls.CheckBox chkPattern => this.chkPattern1;
    public System.Windows.Controls.CheckBox chkPatternNeg => this.chkPatternNeg1;
    public System.Windows.Controls.CheckBox chkPatternEnd => this.chkPatternEnd1;
    public System.Windows.Controls.CheckBox chkRegexpInContent => this.chkRegexpInContent1;
    public System.Windows.Controls.RadioButton rbTagTheFile => this.rbTagTheFile1;
    public System.Windows.Controls.RadioButton rbShowPopup => this.rbShowPopup1;
    public System.Windows.Controls.CheckBox chkSubfolders => this.chkSubfolders1;
    public System.Windows.Controls.TextBlock lblFolder => this.lblFolder1;
    /// <summary>
    /// The popups are exposed as well, so callers can open or close them; nothing in this class
    /// toggles them.
    /// </summary>
    public System.Windows.Controls.Primitives.Popup popupPatternNeg => this.popupPatternNeg1;
    public System.Windows.Controls.Primitives.Popup popupFileType => this.popupFileType1;
    public System.Windows.Controls.Primitives.Popup popupFileNameContains => this.popupFileNameContains1;
    public System.Windows.Controls.Primitives.Popup popupOneClickTag => this.popupOneClickTag1;
    public System.Windows.Controls.Primitives.Popup popupFolder => this.popupFolder1;
    public System.Windows.Controls.Primitives.Popup popupTabbles => this.popupTabbles1;
    public System.Windows.Controls.Primitives.Popup popupRegExp => this.popupRegExp1;
    public System.Windows.Controls.CheckBox chkWholeWord => this.chkWholeWord1;
    public System.Windows.Controls.CheckBox chkWholeWordNeg => this.chkWholeWordNeg1;
    public System.Windows.Controls.CheckBox chkRegExp => this.chkRegExp1;
    public System.Windows.Controls.Button btnHelpRegExp => this.btnHelpRegExp1;
    public System.Windows.Controls.CheckBox chkInFileContent => this.chkInFileContent1;
    public System.Windows.Controls.CheckBox chkInFileName => this.chkInFileName1;
    public System.Windows.Controls.CheckBox chkInFilePath => this.chkInFilePath1;
    public System.Windows.Controls.CheckBox chkInFileContentNeg => this.chkInFileContentNeg1;
    public System.Windows.Controls.CheckBox chkInFileNameNeg => this.chkInFileNameNeg1;
    public System.Windows.Controls.CheckBox chkInFilePathNeg => this.chkInFilePathNeg1;
    /// <summary>
    /// btnFindMoreRegExp is typed as a TextBlock, not a Button, so callers must use mouse events on
    /// it instead of Click.
    /// </summary>
    public System.Windows.Controls.TextBlock btnFindMoreRegExp => this.btnFindMoreRegExp1;
    public System.Windows.Controls.Button btnHelpFileNameDoesNotContain => this.btnHelpFileNameDoesNotContain1;
    public System.Windows.Controls.Button btnHelpFileNameContains => this.btnHelpFileNameContains1;

    public System.Windows.Controls.Button btnHelpFileType => this.btnHelpFileType1;
    public System.Windows.Controls.Button btnHelpTabbles => this.btnHelpTabbles1;
    public System.Windows.Controls.Button btnHelpFolder => this.btnHelpFolder1;
    public System.Windows.Controls.Button btnHelpOneClickTag => this.btnHelpOneClickTag1;

    /// <summary>
    /// The body is empty, so any mouse event routed here returns without effect.
    /// </summary>
    private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
    }
    /// <summary>
    /// Also empty: a change in the start-day selection runs no logic in this class.
    /// </summary>
    private void FileDateDay1_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
    }
}
}
