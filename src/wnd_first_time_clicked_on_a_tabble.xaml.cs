/*
 * Dialog that loads its XAML, takes the Tabbles-or-confidential icon from wnd_file_panel's shared
 * helper, and exposes its close button and do-not-show checkbox as read-only properties.
 */
namespace TaggerLibCSharp
{
  using System.Windows;
  using System.Windows.Controls;


  /// <summary>
  /// Interaction logic for wnd_first_time_clicked_on_a_tabble.xaml
  /// </summary>
  public partial class wnd_first_time_clicked_on_a_tabble : Window
  {
    public wnd_first_time_clicked_on_a_tabble()
    {
      InitializeComponent();

      wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
    }

    public System.Windows.Controls.Button   btn_close { get { return this.btn_close1; } }
    public System.Windows.Controls.CheckBox chk_do_not_show { get { return this.chk_do_not_show1; } }
  }
}
