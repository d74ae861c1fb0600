/*
 * The same dialog pattern as the tabble variant: the XAML loads first, then the shared icon helper
 * runs, and the button and checkbox are exposed through properties over generated fields.
 */
namespace TaggerLibCSharp {
  using System.Windows;
  using System.Windows.Controls;



  /// <summary>
  /// Interaction logic for wnd_first_time_clicked_on_folder_tabble.xaml
  /// </summary>
  public partial class wnd_first_time_clicked_on_folder_tabble : Window
  {
    public wnd_first_time_clicked_on_folder_tabble()
    {
      InitializeComponent();

      wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
    }

    public System.Windows.Controls.Button btn_close { get { return this.btn_close1; } }
    public System.Windows.Controls.CheckBox chk_do_not_show { get { return this.chk_do_not_show1; } }
  }
}
