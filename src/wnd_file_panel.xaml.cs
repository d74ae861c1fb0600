/*
 * Sets up the main file panel window and holds the state that other code reads and writes on it.
 * The constructor loads the XAML and creates five drag explanation windows. It then fills menu and
 * label texts from Resource1, sets the window icon, collapses the search options border and picks
 * the search-option labels from gProdForm. The read-only properties wrap the generated control
 * fields (the names ending in 1) under unsuffixed names. The public fields carry shared state:
 * selection, caches, paging and a worker thread with its lock object. Clicking the image in the
 * search options closes that border again.
 */
namespace TaggerLibCSharp
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Threading;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Input;
  using System.Windows.Media.Animation;
  using System.Windows.Media.Imaging;
  using System.Windows.Shapes;

  using static Tabbles_decl;

  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Control;
  using Microsoft.FSharp.Reflection;
  using Microsoft.FSharp.Quotations;



  /// <summary>
  /// Interaction logic for wnd_file_panel.xaml
  /// </summary>
  public partial class wnd_file_panel : Window, IFilePanelExplorer
  {


    public wnd_file_panel()
    {
      // This must run before every later line, because the properties used below return generated
      // XAML fields that are still null until it has run; moving any of those lines above it would
      // throw a NullReferenceException.
      InitializeComponent();

      // Each public drag field gets its own instance here, so none of the five is null once the
      // constructor returns.
      this.wnd_drag_itb = new wnd_drag_explan();
      this.wnd_drag_file = new wnd_drag_explan();
      this.wnd_drag_tabble = new wnd_drag_explan();
      this.wnd_drag_atb = new wnd_drag_explan();
      this.wnd_drag_file_panel = new wnd_drag_explan();

      this.miFile.Header = Utils.sd(Resource1.file);
      this.selfm.Text = Utils.sd(Resource1.selfm);
      this.miView.Header = Utils.sd(Resource1.view);
      this.runquick_locate_file_par_1b.Text = Utils.sd(Resource1.quick_locate_file_par_1_b);

      // Uses the same static helper that the two first-time dialogs call, so all three windows
      // choose their icon by one rule.
      wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);

      // The options border starts collapsed and Image_MouseLeftButtonDown collapses it again, so
      // no code shown here ever makes it visible.
      this.borderSearchOptions.Visibility = System.Windows.Visibility.Collapsed;

      this.rbSearchInTabblesDb.Content = Utils.sd(Resource1.searchInTabblesDatabase);
      this.rbSearchInTabblesDbPlusWindowsIndex.Content =
        Utils.sd(Resource1.searchInTabblesDatabasePlusIndex);

      // There are three cases: a product form that is not PfTabbles gets empty labels; PfTabbles
      // whose Item equals 4 gets the onlyInTabbles5 text on both labels; PfTabbles with any other
      // Item gets empty labels again.
      if (gProdForm.IsPfTabbles)
      {
        // The as-cast cannot yield null here, because IsPfTabbles was checked just above.
        var pfTabbles = gProdForm as prodForm.PfTabbles;

        if (pfTabbles.Item == 4)
        {
          runOnlyTabbles5SearchInComments1.Text = Utils.sd(Resource1.onlyInTabbles5);
          runOnlyTabbles5SearchInsideFiles1.Text = Utils.sd(Resource1.onlyInTabbles5);
        }
        else
        {
          runOnlyTabbles5SearchInComments1.Text = "";
          runOnlyTabbles5SearchInsideFiles1.Text = "";
        }
      }
      else
      {
        runOnlyTabbles5SearchInComments1.Text = "";
        runOnlyTabbles5SearchInsideFiles1.Text = "";
      }

    }

    /// <summary>
    /// Chooses the icon resource from gProdForm.IsPfConfid and loads it through a pack URI from the
    /// application's resources. Any exception, such as a missing resource or a failed decode, is
    /// swallowed before the assignment happens, so the window keeps the icon it already had.
    /// </summary>
    public static void setTabblesOrConfidentialIconForWindow(Window w)
    {
      try
      {
        if (gProdForm.IsPfConfid)
        {
          Uri uri = new Uri("pack://application:,,,/confidential.ico", UriKind.RelativeOrAbsolute);
          w.Icon = BitmapFrame.Create(uri);
        }
        else
        {
          Uri uri = new Uri("pack://application:,,,/TabblesLogo_XP_BundledAllSizes.ico", UriKind.RelativeOrAbsolute);
          w.Icon = BitmapFrame.Create(uri);
        }
      }
      catch { }
    }


    /// <summary>
    /// This and the properties below are getter-only wrappers over the generated fields, which lets
    /// outside code reach the controls by unsuffixed names. Most of them add a 1 to the name, but a
    /// few map to other names, such as canvas_selection returning canvas_selection_rects1.
    /// </summary>
    public System.Windows.Controls.Image          imgOneClickTaggingPopupsDisabled
    { get { return this.imgOneClickTaggingPopupsDisabled1; } }

    public System.Windows.Controls.TabItem        tiAllTabbles { get { return this.tiAllTabbles1; } }
    public System.Windows.Controls.TabItem        tiCombinableTabbles { get { return this.tiCombinableTabbles1; } }
    public System.Windows.Controls.Separator      sepWindowsIndex { get { return this.sepWindowsIndex1; } }
    public System.Windows.Controls.RadioButton    rbSearchInTabblesDbPlusWindowsIndex { get { return this.rbSearchInTabblesDbPlusWindowsIndex1; } }
    public System.Windows.Controls.RadioButton    rbSearchInTabblesDb { get { return this.rbSearchInTabblesDb1; } }
    
    public System.Windows.Controls.TabControl     tabControlAllTabblesOrCombinable { get { return this.tabControlAllTabblesOrCombinable1; } }
    public System.Windows.Controls.GridSplitter   gridSplitterTree { get { return this.gridSplitterTree1; } }
    public System.Windows.Controls.GridSplitter   gridSplitterPreview { get { return this.gridSplitterPreview1; } }
    public System.Windows.Controls.GridSplitter   gridSplitterImagePreview { get { return this.gridSplitterImagePreview1; } }
    public System.Windows.Controls.Grid           gridPreviewPanel { get { return this.gridPreviewPanel1; } }
    public System.Windows.Controls.TextBlock      txtPreviewNotSupported { get { return this.txtPreviewNotSupported1; } }
    public System.Windows.Controls.ColumnDefinition           columnDefTree { get { return this.columnTree1; } }
    public System.Windows.Controls.ColumnDefinition           columnDefPreview { get { return this.columnPreview1; } }
    public System.Windows.Controls.RowDefinition           rowDefPreviewImg { get { return this.rowDefPreviewImg1; } }
    public System.Windows.Controls.ScrollViewer          svCommentsAndTags { get { return this.svCommentsAndTags1; } }
    public System.Windows.Controls.Grid           gridMenuAndToolbar { get { return this.gridMenuAndToolbar1; } }
    public ScrollViewerOffsetMediator             svMediatorMainBody { get { return this.svMediatorMainBody1; } }
    public ScrollViewerOffsetMediator             svMediatorTree { get { return this.svMediatorTree1; } }
    public System.Windows.Controls.DockPanel      dpOuter { get { return this.dpOuter1; } }
    public System.Windows.Controls.DockPanel      dpThumbnail { get { return this.dpThumbnail1; } }
    public System.Windows.Controls.ScrollViewer   svThumbnail { get { return this.svThumbnail1; } }
    public System.Windows.Controls.Button         btnNewTabble { get { return this.btnNewTabble1; } }
    public System.Windows.Controls.Canvas         canvas_selection { get { return this.canvas_selection_rects1; } }
    public System.Windows.Controls.Canvas         canvas_anim { get { return this.canvas_anim1; } }
    public System.Windows.Controls.Button         btnQuick { get { return this.btnQuick1; } }
    public System.Windows.Controls.Button         btnRules { get { return this.btnRules1; } }
    public System.Windows.Controls.TextBlock      lbl_how_many_files { get { return this.lbl_how_many_files1; } }
    public System.Windows.Controls.WrapPanel      wpFiles { get { return this.wpFiles1; } }
    public System.Windows.Controls.StackPanel      spFiles { get { return this.spFiles1; } }
    public ucStartNewSearch2        UcStartNewSearch { get { return this.UcStartNewSearch1; } }
    /// <summary>
    /// Plain field without an initializer, so it is null until some caller assigns it.
    /// </summary>
    public i_file_item            ifiUltimoSelezionato;
    public System.Windows.Controls.TreeView       tv { get { return this.tv1; } }
    public System.Windows.Shapes.Rectangle        rect_selected_files_volatile_ { get { return this.rect_selected_files_volatile; } }
    public System.Windows.Controls.DockPanel      sp_toolbar_file_e_atb1 { get { return this.sp_toolbar_file_e_atb; } }
    public System.Windows.Controls.Border         border_drag_to_atb { get { return this.border_toolbar_files; } }
    /// <summary>
    /// These five drag fields are public and writable, so the constructor's assignments hold only
    /// until other code replaces them.
    /// </summary>
    public wnd_drag_explan        wnd_drag_itb;
    public wnd_drag_explan        wnd_drag_atb;
    public wnd_drag_explan        wnd_drag_file;
    public wnd_drag_explan        wnd_drag_tabble;
    public wnd_drag_explan        wnd_drag_file_panel;
    public System.Windows.FrameworkElement        sv_atb { get { return this.sv_atb1; } }
    public System.Windows.Controls.StackPanel     sp_atb { get { return this.sp_atb1; } }
    public System.Windows.Controls.ScrollViewer   svFiles { get { return this.svFiles1; } }
    public System.Windows.Controls.ScrollViewer   svTree { get { return this.svTree1; } }
    public System.Windows.Controls.TextBlock      lblSearchAllFilesInTabbles { get { return this.lblSearchAgainInAllFiles1; } }
    public System.Windows.Controls.TextBlock      lblSearchAgainInTabbles { get { return this.lblSearchAgainAmongTabbles1; } }
    public System.Windows.Controls.TextBox        txt_search { get { return this.txt_search1; } }
    public System.Windows.Controls.TextBlock      lbl_no_files_here { get { return this.lbl_no_files_here1; } }
    public bool filePanelBodyIsBeingRedrawn_DoNotUpdateNoFilesHereText = false;
    public System.Windows.Controls.TextBlock      lbl_what_files_you_are_viewing { get { return this.lbl_what_file_you_are_viewing1; } }
    public System.Windows.Controls.DockPanel      dp_main_body { get { return this.dp_main_body1; } }
    public System.Windows.Controls.DockPanel      dp_title_bar { get { return this.dp_title_bar1; } }
    public System.Windows.Controls.MenuItem       miFile { get { return this.miFile1; } }
    public System.Windows.Controls.MenuItem       miView { get { return this.miView1; } }
    public System.Windows.Controls.MenuItem       miEdit { get { return this.miEdit1; } }
    public System.Windows.Controls.MenuItem       miPlugins { get { return this.miPlugins1; } }
    public System.Windows.Controls.MenuItem       miRecent { get { return this.miRecent1; } }
    public System.Windows.Controls.MenuItem       miSharing { get { return this.miSharing1; } }
    public System.Windows.Controls.MenuItem       miOptions { get { return this.miOptions1; } }
    public System.Windows.Controls.MenuItem       miHelp { get { return this.miHelp1; } }
    public System.Windows.Controls.MenuItem       miTools { get { return this.miTools1; } }
    public System.Windows.Controls.CheckBox       chkSearchInComments { get { return this.chkSearchInComments1; } }
    public System.Windows.Controls.CheckBox       chkSearchInFilePath { get { return this.chkSearchInFilePath1; } }
    public System.Windows.Controls.CheckBox       chkSearchInTagNames { get { return this.chkSearchInTagNames1; } }
    public System.Windows.Controls.CheckBox       chkSearchInsideFile { get { return this.chkSearchInsideFile1; } }
    public System.Windows.Controls.Border         borderSearchOptions { get { return this.borderSearchOptions1; } }
    public System.Windows.Controls.Canvas         canvas_SearchOptions { get { return this.canvas_SearchOptions1; } }
    public System.Windows.Controls.Button         btnBack { get { return this.btnBack1; } }
    public System.Windows.Controls.DockPanel      dpStatusBar { get { return this.dpStatusBar1; } }
    public System.Windows.Controls.TextBlock      lblStatusBar { get { return this.lblStatusBar1; } }
    public FSharpAsync<Unit>                      whatToDoWhenClickedSuggestedNowAvailable { get; set; }
    /// <summary>
    /// Returns tv, which returns tv1, so treeView and tv are two names for the same control.
    /// </summary>
    public System.Windows.Controls.TreeView       treeView { get { return this.tv; } }
    /// <summary>
    /// Builds a new Some on every read. It wraps whatever wnd_drag_tabble holds at that moment and
    /// never returns None.
    /// </summary>
    public FSharpOption<wnd_drag_explan>          wndDragTabbleExplan { get { return FSharpOption<wnd_drag_explan>.Some(wnd_drag_tabble); } }
    /// <summary>
    /// Reads the SuggestedTabbles field directly. That field starts null, which F# treats as None,
    /// so this is None until something is assigned.
    /// </summary>
    public FSharpOption<Tabbles_decl.suggestedTabblesComputationResult>
                                                  suggestedTabblesCached { get { return SuggestedTabbles; } }
    /// <summary>
    /// Like wndDragTabbleExplan, this wraps canvas_anim in a fresh Some on each read.
    /// </summary>
    public FSharpOption<System.Windows.Controls.Canvas> canvasAnim { get { return FSharpOption<System.Windows.Controls.Canvas>.Some(canvas_anim); } }
    /// <summary>
    /// The F# list fields start as null, which is not FSharpList.Empty, so code that walks them
    /// must assign them first or check for null.
    /// </summary>
    public FSharpList<Tabbles_decl.ctInDbFormat>  selected_cts;
    public Point                                  old_mouse_pos;
    public FSharpList<Tabbles_decl.activeTabbleAndData> ats;
    public FSharpOption<Tabbles_decl.suggestedTabblesComputationResult> SuggestedTabbles;
    public FSharpList<Tabbles_decl.ctInDbFormat>  ctsCached;
    /// <summary>
    /// A null option is None in F#, so this dictionary cache reads as absent until it is assigned.
    /// </summary>
    public FSharpOption<Dictionary<Tabbles_decl.ctInDbFormat ,Tabbles_decl.ctInfo>>   cachedTabblesOfCtLower;
    public FSharpOption<Tabbles_decl.ctInDbFormat> last_highlighted_ct;
    public i_file_item last_highlighted_ifi = null;
    /// <summary>
    /// This cache is created eagerly and keyed by phTabble, so lookups work from construction on
    /// without a null check.
    /// </summary>
    public Dictionary<phTabble, RenderTargetBitmap> bmpCache = new Dictionary<phTabble, RenderTargetBitmap>();
    public FSharpList<sa> sas;
    /// <summary>
    /// Each window gets its own lock object, so locking on it serializes access only within one
    /// panel instance.
    /// </summary>
    public object lock_worker_thread = new object();
    /// <summary>
    /// Starts at 0 for the first page.
    /// </summary>
    public int curPage = 0;
    /// <summary>
    /// Null until a thread is assigned, so code that touches the worker thread must first check
    /// whether it exists.
    /// </summary>
    public System.Threading.Thread worker_thread = null;

    /// <summary>
    /// This handler only collapses the options border. It does not change the search checkboxes or
    /// radio buttons, so the chosen options stay as they were.
    /// </summary>
    private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      this.borderSearchOptions.Visibility = System.Windows.Visibility.Collapsed;
    }
  }
}
