/*
 * Shows one tabble as a side item: the constructor picks a nucleus control by kind, adds it to
 * gridSide1 and keeps it in itn, next to the text block txt1 and the selection border
 * borderSelection1. Most nucleus setters pass their value on to itn and do nothing while itn is
 * null. Selection state lives in m_selected, and setting istIsSelected both animates the nucleus
 * selection circle and swaps the border background. Many getters return the control itself, so
 * each implemented interface can reach the same element.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using Microsoft.FSharp.Core;

namespace TaggerLibCSharp
{
public partial class ucTabbleSide: UserControl , TabbleControl, tabble_panel_item, ISelectableTabble
{
	private Tabbles_decl.initTabbleElementData mInitTabbleElementData;

	public Tabbles_decl.initTabbleElementData tcInitTabbleElementData
	{
		get
		{
			return this.mInitTabbleElementData;
		}
		set
		{
			this.mInitTabbleElementData = value;
		}
	}


	/// <summary>
	/// Shares mInitTabbleElementData with tcInitTabbleElementData, so a value set through either
	/// property is read back by both.
	/// </summary>
	public Tabbles_decl.initTabbleElementData ist_dat
	{
		get
		{
			return this.mInitTabbleElementData;
		}
		set
		{
			this.mInitTabbleElementData = value;
		}
	}


	public Color tcColorText
	{
		get
		{
			// Casts the current Foreground, so it throws InvalidCastException if a brush other
			// than a SolidColorBrush was assigned to txt1.
			return ((SolidColorBrush)this.txt1.Foreground).Color;
		}
		set
		{
			SolidColorBrush solidColorBrush = new SolidColorBrush(value);
			// A frozen brush is read-only and can no longer be changed after it is assigned.
			solidColorBrush.Freeze();
			this.txt1.Foreground = solidColorBrush;
		}
	}


	/// <summary>
	/// A Width of NaN means automatic size, so with Stretch alignment the control, separator,
	/// border and grid fill the parent's width. The first column is fixed at 45 or 98
	/// device-independent pixels, and the second column takes the remaining space.
	/// </summary>
	public void tcSetSingleColumnLayout(bool verySmallIcons)
	{
		this.HorizontalAlignment = HorizontalAlignment.Stretch;
		this.rectSeparator1.Visibility = Visibility.Visible;
		this.borderSelection1.HorizontalAlignment = HorizontalAlignment.Stretch;
		this.gridSide1.HorizontalAlignment = HorizontalAlignment.Stretch;
		base.Width = double.NaN;
		this.rectSeparator1.Width = double.NaN;
		this.borderSelection1.Width = double.NaN;
		this.gridSide1.Width = double.NaN;
		if (verySmallIcons)
		{
			this.columnTabble1.Width = new GridLength(45.0);
		}
		else
		{
			this.columnTabble1.Width = new GridLength(98.0);
		}
		this.columnTabble2.Width = new GridLength(1.0, GridUnitType.Star);
		this.borderSelection1.Margin = new Thickness(0.0);
		this.txt1.FontSize = 14.0;
	}

	/// <summary>
	/// No nucleus is created here, so itn stays null and every nucleus-dependent setter does
	/// nothing.
	/// </summary>
	public ucTabbleSide()
	{
		this.tcIsPulsating = false;
		this.InitializeComponent();
	}


	public void tcSetMouseOverAspect(bool mouseOver)
	{
		if (mouseOver)
		{
			// FindResource searches the element's resource chain and throws if the key is not
			// found.
			Brush brush = (Brush)base.FindResource("BrushBgMouseOverFileItem");
			brush.Freeze();
			this.borderSelection1.Background = brush;
		}
		else
		{
			Brush brush = (Brush)base.FindResource("BrushTransparent");
			brush.Freeze();
			this.borderSelection1.Background = brush;
		}
	}


	/// <summary>
	/// Only stored here; both constructors set it to false.
	/// </summary>
	public bool tcIsPulsating { get; set; }

	public UIElement tc_broadest_element_for_detecting_drag_and_double_click
	{
		get
		{
			return this;
		}
	}


	public UIElement ist_uiel
	{
		get
		{
			return this;
		}
	}


	public UIElement ist_uiel_for_detecting_right_mouse_click
	{
		get
		{
			return this;
		}
	}


	public Tabbles_decl.what_canvas_to_put_tabble_into ist_wctpti { get; set; }

	public Tabbles_decl.labParentsForMoving istParent
	{
		get
		{
			// Returns the value written through the write-only tcLabParent; it is null until that
			// setter runs.
			return this.akStrParent;
		}
	}


	public Color tcColor
	{
		set
		{
			// When there is no nucleus the value is dropped and is not kept for later.
			if (this.itn != null)
			{
				this.itn.itnColor = value;
			}
		}
	}


	public Brush tcShortTextFgBrush
	{
		set
		{
			if (this.itn != null)
			{
				this.itn.itnTextBrush = value;
			}
		}
	}


	public TileBrush tcNucl
	{
		set
		{
			// A non-null brush is set to Uniform stretch unless it is sealed, because a sealed
			// Freezable cannot be changed. A null brush hides the icon instead of clearing it.
			if (value != null)
			{
				if (!value.IsSealed)
				{
					value.Stretch = Stretch.Uniform;
				}
				if (this.itn != null)
				{
					this.itn.itnBrushIcon = value;
				}
			}
			else if (this.itn != null)
			{
				this.itn.itnIconVisible = false;
			}
		}
	}


	public string tcTextShort
	{
		set
		{
			if (value != null)
			{
				if (this.itn != null)
				{
					this.itn.itnText = value;
				}
			}
			else if (this.itn != null)
			{
				// Null text is shown as an empty string.
				this.itn.itnText = "";
			}
		}
	}


	public Tabbles_decl.labParentsForMoving tcLabParent
	{
		set
		{
			this.akStrParent = value;
		}
	}



	/// <summary>
	/// Each branch builds a nucleus for nk, stores its scale transform, sets equal left and right
	/// margins, adds it to gridSide1 and assigns itn. For workspaceForAddressBar or an unmatched
	/// kind, itn stays null. For folder and diskWinIcon with a null folderPath, itn also stays null
	/// and errorYouPassedNullFolderPath is set.
	/// </summary>
	public ucTabbleSide(bool smallIcon, Tabbles_decl.phTabble a_ak, nucleusKind nk, float marginNucleusLeftRight, float nucleusScale, ImageSource bitmapTabbles, bool selected, string folderPath, bool showLinkOverlay, Tabbles_decl.initTabbleElementData aInitTabbleElementData, ref bool errorYouPassedNullFolderPath, FSharpOption<BitmapSource> mBitmapSource)
	{
		this.tcIsPulsating = false;
		this.InitializeComponent();
		this.mInitTabbleElementData = aInitTabbleElementData;
		// Cleared first, so the flag is true only when a branch below sets it.
		errorYouPassedNullFolderPath = false;
		if (nk == nucleusKind.round)
		{
			ucTabbleNucleusRound nucleus = new ucTabbleNucleusRound();
			this.m_renderTransformScaleOfNucleus = nucleus.renderTransformScale1;
			nucleus.Margin = new Thickness(marginNucleusLeftRight, 0.0, marginNucleusLeftRight, 0.0);
			this.gridSide1.Children.Add(nucleus);
			this.itn = nucleus;
		}
		else if (nk == nucleusKind.computer)
		{
			ucTabbleNucleusComputer nucleus = new ucTabbleNucleusComputer();
			// When the shell returns no icon, the image keeps whatever source the nucleus control
			// already has.
			FSharpOption<BitmapSource> drivesIcon = c_icon_of_path._SystemIcon(false, ShellLib.ShellApi.CSIDL.CSIDL_DRIVES);
			if (FSharpOption<BitmapSource>.get_IsSome(drivesIcon))
			{
				nucleus.img.Source = drivesIcon.Value;
			}
			this.m_renderTransformScaleOfNucleus = nucleus.renderTransformScale1;
			nucleus.Margin = new Thickness(marginNucleusLeftRight, 0.0, marginNucleusLeftRight, 0.0);
			this.gridSide1.Children.Add(nucleus);
			this.itn = nucleus;
		}
		else if (nk == nucleusKind.workspace)
		{
			ucTabbleNucleusComputer nucleus = new ucTabbleNucleusComputer();
			// The workspace kind uses the bitmap supplied by the caller rather than a shell icon.
			nucleus.img.Source = bitmapTabbles;
			this.m_renderTransformScaleOfNucleus = nucleus.renderTransformScale1;
			nucleus.Margin = new Thickness(marginNucleusLeftRight, 0.0, marginNucleusLeftRight, 0.0);
			this.gridSide1.Children.Add(nucleus);
			this.itn = nucleus;
		}
		else if (nk != nucleusKind.workspaceForAddressBar)
		{
			if (nk == nucleusKind.favorites)
			{
				ucTabbleNucleusComputer nucleus = new ucTabbleNucleusComputer();
				FSharpOption<BitmapSource> favoritesIcon = c_icon_of_path._SystemIcon(false, ShellLib.ShellApi.CSIDL.CSIDL_FAVORITES);
				if (FSharpOption<BitmapSource>.get_IsSome(favoritesIcon))
				{
					nucleus.img.Source = favoritesIcon.Value;
				}
				this.m_renderTransformScaleOfNucleus = nucleus.renderTransformScale1;
				nucleus.Margin = new Thickness(marginNucleusLeftRight, 0.0, marginNucleusLeftRight, 0.0);
				this.gridSide1.Children.Add(nucleus);
				this.itn = nucleus;
			}
			else if (nk == nucleusKind.diskWinIcon)
			{
				// If anything in the block throws FileNotFoundException, a plain disk nucleus is
				// built instead.
				try
				{
					if (folderPath == null)
					{
						errorYouPassedNullFolderPath = true;
					}
					else
					{
						ucTabbleNucleusComputer nucleus = new ucTabbleNucleusComputer();
						// folderPath is only checked for null; the image comes from mBitmapSource
						// and stays unset when that option is None.
						if (FSharpOption<BitmapSource>.get_IsSome(mBitmapSource))
						{
							nucleus.img.Source = mBitmapSource.Value;
						}
						this.m_renderTransformScaleOfNucleus = nucleus.renderTransformScale1;
						nucleus.Margin = new Thickness(marginNucleusLeftRight, 0.0, marginNucleusLeftRight, 0.0);
						this.gridSide1.Children.Add(nucleus);
						this.itn = nucleus;
					}
				}
				catch (FileNotFoundException)
				{
					ucTabbleNucleusDisk nucleus = new ucTabbleNucleusDisk();
					this.m_renderTransformScaleOfNucleus = nucleus.renderTransformScale1;
					nucleus.Margin = new Thickness(marginNucleusLeftRight, 0.0, marginNucleusLeftRight, 0.0);
					this.gridSide1.Children.Add(nucleus);
					this.itn = nucleus;
				}
			}
			else if (nk == nucleusKind.square)
			{
				ucTabbleNucleusSquare nucleus = new ucTabbleNucleusSquare();
				this.m_renderTransformScaleOfNucleus = nucleus.renderTransformScale1;
				nucleus.Margin = new Thickness(marginNucleusLeftRight, 0.0, marginNucleusLeftRight, 0.0);
				this.gridSide1.Children.Add(nucleus);
				this.itn = nucleus;
			}
			else if (nk == nucleusKind.folder)
			{
				if (folderPath == null)
				{
					errorYouPassedNullFolderPath = true;
				}
				else
				{
					ucTabbleNucleusComputer nucleus = new ucTabbleNucleusComputer();
					if (FSharpOption<BitmapSource>.get_IsSome(mBitmapSource))
					{
						nucleus.img.Source = mBitmapSource.Value;
					}
					this.m_renderTransformScaleOfNucleus = nucleus.renderTransformScale1;
					nucleus.Margin = new Thickness(marginNucleusLeftRight, 0.0, marginNucleusLeftRight, 0.0);
					this.gridSide1.Children.Add(nucleus);
					this.itn = nucleus;
				}
			}
			else if (nk == nucleusKind.isAFolder)
			{
				ucTabbleNucleusFolder nucleus = new ucTabbleNucleusFolder();
				this.m_renderTransformScaleOfNucleus = nucleus.renderTransformScale1;
				nucleus.Margin = new Thickness(marginNucleusLeftRight, 0.0, marginNucleusLeftRight, 0.0);
				this.gridSide1.Children.Add(nucleus);
				this.itn = nucleus;
			}
			else if (nk == nucleusKind.disk)
			{
				ucTabbleNucleusDisk nucleus = new ucTabbleNucleusDisk();
				this.m_renderTransformScaleOfNucleus = nucleus.renderTransformScale1;
				nucleus.Margin = new Thickness(marginNucleusLeftRight, 0.0, marginNucleusLeftRight, 0.0);
				this.gridSide1.Children.Add(nucleus);
				this.itn = nucleus;
			}
		}
		if (this.itn != null)
		{
			// Scales the nucleus layout on both axes, so a nucleusScale of 0.5 halves its width
			// and height.
			this.itn.itnLayoutTransformScaleWholeNucleus.ScaleX = nucleusScale;
			this.itn.itnLayoutTransformScaleWholeNucleus.ScaleY = nucleusScale;
		}
		this.m_ak = a_ak;
		this.m_selected = selected;
		// The initial selection state is applied directly, without the selection growAnimation.
		if (this.itn != null)
		{
			if (selected)
			{
				this.itn.itnSelected = true;
				// Exits the constructor, since nothing follows the selection setup.
				return;
			}
			this.itn.itnSelected = false;
		}
	}


	public UIElement idi_uiel
	{
		get
		{
			return this;
		}
	}


	public TextBlock txt
	{
		get
		{
			return this.txt1;
		}
	}


	public FrameworkElement tc_fwel
	{
		get
		{
			return this;
		}
	}


	public Shape tc_mouse_sensitive_nucleus
	{
		get
		{
			// Returns null when no nucleus was created.
			if (this.itn == null)
			{
				return null;
			}
			return this.itn.itnMouseSensitiveNucleus;
		}
	}

	public bool istIsSelected
	{
		get
		{
			return this.m_selected;
		}
		// The animation runs only when the value changes. For example, false to true scales the
		// selection circle from 0.5 to 1.0 over 0.1 s and sets itnSelected at once. True to false
		// scales it from 1.0 to 0.5, and itnSelected is cleared only when the X animation
		// completes.
		set
		{
			bool wasSelected = this.m_selected;
			this.m_selected = value;
			Duration duration = new Duration(TimeSpan.FromSeconds(0.1));
			if (value && !wasSelected)
			{
				DoubleAnimation growAnimation = new DoubleAnimation
				{
					To = 1.0,
					From = 0.5,
					Duration = duration
				};
				if (this.itn != null)
				{
					this.itn.itnRenderTransformScaleSelectionCircle.BeginAnimation(ScaleTransform.ScaleXProperty, growAnimation);
					this.itn.itnRenderTransformScaleSelectionCircle.BeginAnimation(ScaleTransform.ScaleYProperty, growAnimation);
					this.itn.itnSelected = true;
				}
			}
			else if (!value && wasSelected)
			{
				DoubleAnimation shrinkXAnimation = new DoubleAnimation
				{
					To = 0.5,
					From = 1.0,
					Duration = duration
				};
				// The handler is attached before the animation starts; only the X animation
				// carries it, and the Y animation has the same duration.
				shrinkXAnimation.Completed += this.shrinkXAnimation_Completed;
				if (this.itn != null)
				{
					this.itn.itnRenderTransformScaleSelectionCircle.BeginAnimation(ScaleTransform.ScaleXProperty, shrinkXAnimation);
					DoubleAnimation shrinkYAnimation = new DoubleAnimation
					{
						To = 0.5,
						From = 1.0,
						Duration = duration
					};
					this.itn.itnRenderTransformScaleSelectionCircle.BeginAnimation(ScaleTransform.ScaleYProperty, shrinkYAnimation);
				}
			}
			// The background is reset even when the value did not change. An unselected item gets
			// a null background, which also removes any mouse-over brush.
			if (value)
			{
				Brush brush = (Brush)base.FindResource("BrushFileItemSelected");
				this.borderSelection1.Background = brush;
				return;
			}
			this.borderSelection1.Background = null;
		}
	}

	/// <summary>
	/// Hides the selection once the shrink has run, so the circle stays visible while it shrinks.
	/// </summary>
	private void shrinkXAnimation_Completed(object sender, EventArgs e)
	{
		if (this.itn != null)
		{
			this.itn.itnSelected = false;
		}
	}


	public UIElement uiel
	{
		get
		{
			return this;
		}
	}


	public bool sortable
	{
		get
		{
			// Always true for this control.
			return true;
		}
	}


	public tabble_panel_item tpii
	{
		get
		{
			return this;
		}
	}


	public ISelectableTabble tc_ist
	{
		get
		{
			return this;
		}
	}


	/// <summary>
	/// Shares m_ak with the read-only ist_ak.
	/// </summary>
	public Tabbles_decl.phTabble ak
	{
		get
		{
			return this.m_ak;
		}
		set
		{
			this.m_ak = value;
		}
	}


	public Tabbles_decl.phTabble ist_ak
	{
		get
		{
			return this.m_ak;
		}
	}


	public ScaleTransform tcNucleusRenderTransformScale
	{
		get
		{
			return this.m_renderTransformScaleOfNucleus;
		}
	}


	public ITabbleNucleus tcNucleus
	{
		get
		{
			return this.itn;
		}
	}


	public TextBlock tcLblText
	{
		get
		{
			return this.txt1;
		}
	}

	private Tabbles_decl.labParentsForMoving akStrParent;

	/// <summary>
	/// Null when the parameterless constructor was used or when the constructor created no nucleus.
	/// </summary>
	public ITabbleNucleus itn;

	/// <summary>
	/// Set only in the constructor; it stays null whenever no nucleus was built.
	/// </summary>
	private readonly ScaleTransform m_renderTransformScaleOfNucleus;

	private bool m_selected;

	private Tabbles_decl.phTabble m_ak;
}
}
