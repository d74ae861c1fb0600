using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Collections.Generic;
using System.Windows.Shapes;
using Microsoft.FSharp.Core;
using static Tabbles_decl;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace TaggerApi
{
    public interface IEventListener
    {
        void onFilesTagged(IEnumerable<file> files, IEnumerable<tag> tags);
        void onFilesUntagged(IEnumerable<file> files, IEnumerable<tag> tags);
        void onTagsDeleted(IEnumerable<tag> tags);
        void onTagCreated(tag tag);
    }

    public interface IPlugin
    {
        string Name { get; }
        string PluginVersion { get; }
        string Author { get; }
    }

    public interface IInitializable
    {
        void Initialize();
    }

    public interface IMainMenuExtender
    {
        IEnumerable<MenuItem> menuItems();
    }
}

namespace TaggerLibCSharp
{
        #region tab

    public interface i_file_item
    {
        void set_icon(ImageSource bs);
        Boolean ifi_highlighted { get; set; }
        ctInDbFormat ifi_ct { get; set; }
        FrameworkElement ifi_fwel { get; }
        FSharpOption<Image> ifi_img_enlarge { get; }
        FSharpOption<ucTabbleBall> ifiTabbleBall { get; }
        Image ifi_file_icon { get; }
        FSharpOption<UIElement> ifi_elemento_mouseover_enlarge { get; }
        TaggerLibCSharp.popup_file_info ifi_popup_file_info { get; }
        TaggerLibCSharp.ifi_st ifi_state { get; set; }
        FSharpOption<Image> ifiImgNoEntry { get; }
        FSharpOption<Image> ifiDisconnectedDisk { get; }
        TextBlock ifiLblFileName { get; }
        TextBlock ifiLblFilePath { get; }
        TextBlock ifiLblTabblesTitle { get; }
        TextBlock ifiLblFilePathTitle { get; }
    }

    public enum ifi_st
    {
        mouse_over, normal, check
    };

    /// <summary>
    /// A Tabbles component capable to own tabbles.
    /// </summary>
    public interface IHasWpTabbles
    {
        WrapPanel wpTabbles { get; }
    };

    public interface IHasDropdownMenu
    {
        Button btnDropDown { get; }
        IHasWpTabbles ihdWpt { get; }
    };

    public interface IHasFieldsForDateAndSize
    {
        TextBlock lblDate { get; }
        TextBlock lblSize { get; }
    };

    public interface ISelectableTabble
    {
        Boolean istIsSelected { get; set; }

        what_canvas_to_put_tabble_into ist_wctpti { get; set; }

        phTabble ist_ak { get; }

        labParentsForMoving istParent { get; }

        UIElement ist_uiel { get; }

        initTabbleElementData ist_dat { get; }

        UIElement ist_uiel_for_detecting_right_mouse_click { get; }
    };

    public interface TabbleControl
    {
        void tcSetSingleColumnLayout(Boolean verySmallIcons);

        String tcTextShort { set; }

        phTabble ak { get; set; }

        TextBlock tcLblText { get; }

        UIElement uiel { get; }

        FrameworkElement tc_fwel { get; }

        tabble_panel_item tpii { get; }

        Shape tc_mouse_sensitive_nucleus { get; }

        UIElement tc_broadest_element_for_detecting_drag_and_double_click { get; }

        ISelectableTabble tc_ist { get; }

        ScaleTransform tcNucleusRenderTransformScale { get; }

        void tcSetMouseOverAspect(Boolean mouseOver);

        initTabbleElementData tcInitTabbleElementData { get; }

        Color tcColor { set; }

        Boolean tcIsPulsating { get; set; }

        Brush tcShortTextFgBrush { set; }

        TileBrush tcNucl { set; }

        labParentsForMoving tcLabParent { set; }

        ITabbleNucleus tcNucleus { get; }

        Color tcColorText { get; set; }
    }

    public interface ITabbleNucleus
    {
        Boolean itnHandVisible { get; set; }

        Color itnColor { set; }

        Boolean itnSelected { set; }

        String itnText { set; }

        Boolean itnIconVisible { set; }

        Brush itnTextBrush { set; }

        Brush itnBrushIcon { set; }

        Shape itnMouseSensitiveNucleus { get; }

        FrameworkElement itnFwel { get; }

        ScaleTransform itnRenderTransformScaleSelectionCircle { get; }

        ScaleTransform itnRenderTransformScaleWholeNucleus { get; }

        ScaleTransform itnLayoutTransformScaleWholeNucleus { get; }
    }

    public interface i_file_panel_item
    {
        UIElement uiel { get; }
    }

    /// <summary>
    /// All file panels have a TreeView.
    /// </summary>
    public interface IFilePanelExplorer
    {
        TreeView treeView { get; }

        FSharpOption<wnd_drag_explan> wndDragTabbleExplan { get; }

        FSharpOption<suggestedTabblesComputationResult> suggestedTabblesCached { get; }

        FSharpOption<Canvas> canvasAnim { get; }
    }

    public interface tabble_panel_item
    {
        UIElement uiel { get; }

        Boolean sortable { get; }
    }

    public enum nucleusKind
    {
        round, square, folder,
        disk, computer, diskWinIcon,
        favorites, workspace,
        isAFolder, workspaceForAddressBar
    };

    #endregion

    public interface windowWithTabbleSelector { uc_quick_tabble_selector ts { get; } }

    /// <summary>
    /// listener to tabble panel checking events
    /// </summary>
    public interface CheckedListener<T>
    {
        void notifyCheck(T it, Boolean isChecked);
    }
}

namespace TaggerLibCSharp.WebServActivation
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName = "WebServActivation.IActivation")]
    public interface IActivation
    {

        [OperationContractAttribute(Action = "http://tempuri.org/IActivation/Deactivate", ReplyAction = "http://tempuri.org/IActivation/DeactivateResponse")]
        DeactivationResult Deactivate(bool isConfidential, string tabblesUsernameEmail, string windowsUsername, string serialScrambled);

        [OperationContractAttribute(Action = "http://tempuri.org/IActivation/Deactivate", ReplyAction = "http://tempuri.org/IActivation/DeactivateResponse")]
        System.Threading.Tasks.Task<DeactivationResult> DeactivateAsync(bool isConfidential, string tabblesUsernameEmail, string windowsUsername, string serialScrambled);
        [OperationContractAttribute(Action = "http://tempuri.org/IActivation/activation", ReplyAction = "http://tempuri.org/IActivation/activationResponse")]
        ActivationResult activation(string serialScrambled, bool isConfidential, string machineName, string windowsUsername, string hardwareFingerprint, int licenseType, string windowsDomainName, string tabblesUsernameEmail, string superuserNameEmail);

        [OperationContractAttribute(Action = "http://tempuri.org/IActivation/activation", ReplyAction = "http://tempuri.org/IActivation/activationResponse")]
        System.Threading.Tasks.Task<ActivationResult> activationAsync(string serialScrambled, bool isConfidential, string machineName, string windowsUsername, string hardwareFingerprint, int licenseType, string windowsDomainName, string tabblesUsernameEmail, string superuserNameEmail);
    }
}
