/*
 * Builds tag nuclei as a 40 by 40 grid whose first child is a shape chosen by the subclass, with
 * the icon, text, selection circle and hand stacked over it in that order. The itn members switch
 * the visibility, fill or text of those children. They also hand out the shape and the three scale
 * transforms so callers can hit-test and animate the nucleus. Subclasses differ in the shape they
 * pass to the base constructor, and the computer nucleus also adds an image.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace TaggerLibCSharp
{
    /// <summary>
    /// What every nucleus shares: the shape its kind gives, with the icon, the short text, the
    /// selection circle and the hand mark over it. Only the shape takes the mouse.
    /// renderTransformScale1 is the RenderTransform of the whole nucleus.
    /// </summary>
    public abstract class ucTabbleNucleus : UserControl, ITabbleNucleus
    {
        public ScaleTransform renderTransformScale1 = new ScaleTransform();

        /// <summary>
        /// Protected so a subclass can add children; later children draw above earlier ones.
        /// </summary>
        protected readonly Grid grid = new Grid { Width = 40.0, Height = 40.0 };

        private readonly Shape nucleus;
        private readonly ScaleTransform layoutTransformScale = new ScaleTransform();
        private readonly ScaleTransform selectionCircleScale = new ScaleTransform();
        private readonly Rectangle icon = new Rectangle { Margin = new Thickness(6.0), Visibility = Visibility.Collapsed, IsHitTestVisible = false };
        private readonly TextBlock text = new TextBlock { HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center, IsHitTestVisible = false };
        /// <summary>
        /// The margin of -4 makes the circle 4 pixels larger than the grid on each side, 48 by 48,
        /// and the centred origin makes selectionCircleScale grow it around the middle.
        /// </summary>
        private readonly Ellipse selectionCircle = new Ellipse { Stroke = Brushes.SteelBlue, StrokeThickness = 2.0, Margin = new Thickness(-4.0), RenderTransformOrigin = new Point(0.5, 0.5), Visibility = Visibility.Collapsed, IsHitTestVisible = false };
        private readonly TextBlock hand = new TextBlock { Text = "\u261B", HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Bottom, Visibility = Visibility.Collapsed, IsHitTestVisible = false };

        protected ucTabbleNucleus(Shape nucleus)
        {
            this.nucleus = nucleus;
            // A transparent fill still takes hit tests where a null fill would not, so the shape
            // catches the mouse before any color is set. Stretch.Fill maps the shape's bounds onto
            // the grid.
            nucleus.Fill = Brushes.Transparent;
            nucleus.Stretch = Stretch.Fill;
            selectionCircle.RenderTransform = selectionCircleScale;
            grid.Children.Add(nucleus);
            grid.Children.Add(icon);
            grid.Children.Add(text);
            grid.Children.Add(selectionCircle);
            grid.Children.Add(hand);
            Content = grid;
            RenderTransformOrigin = new Point(0.5, 0.5);
            // The render scale changes only the drawing, around the centre, while
            // layoutTransformScale also changes the space the nucleus takes in layout.
            RenderTransform = renderTransformScale1;
            LayoutTransform = layoutTransformScale;
        }

        public bool itnHandVisible
        {
            get { return hand.Visibility == Visibility.Visible; }
            set { hand.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Color itnColor
        {
            set
            {
                // Each set makes a new brush, and freezing it makes it unchangeable so WPF can
                // share it.
                var brush = new SolidColorBrush(value);
                brush.Freeze();
                nucleus.Fill = brush;
            }
        }

        public bool itnSelected
        {
            set { selectionCircle.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        public string itnText
        {
            set { text.Text = value; }
        }

        public bool itnIconVisible
        {
            set { icon.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Brush itnTextBrush
        {
            set { text.Foreground = value; }
        }

        public Brush itnBrushIcon
        {
            set
            {
                icon.Fill = value;
                // Setting a brush also shows the icon; itnIconVisible can hide it again without
                // clearing the fill.
                icon.Visibility = Visibility.Visible;
            }
        }

        public Shape itnMouseSensitiveNucleus => nucleus;

        public FrameworkElement itnFwel => this;

        public ScaleTransform itnRenderTransformScaleSelectionCircle => selectionCircleScale;

        public ScaleTransform itnRenderTransformScaleWholeNucleus => renderTransformScale1;

        public ScaleTransform itnLayoutTransformScaleWholeNucleus => layoutTransformScale;
    }

    public class ucTabbleNucleusRound : ucTabbleNucleus
    {
        public ucTabbleNucleusRound() : base(new Ellipse())
        {
        }
    }

    public class ucTabbleNucleusSquare : ucTabbleNucleus
    {
        public ucTabbleNucleusSquare() : base(new Rectangle())
        {
        }
    }

    /// <summary>
    /// A disk drawn as a cylinder seen from the side.
    /// </summary>
    public class ucTabbleNucleusDisk : ucTabbleNucleus
    {
        /// <summary>
        /// The top arc runs from (0,8) over y=0 to (40,8), and the bottom arc runs from (40,32)
        /// down through y=40, so the outline spans 0 to 40 both ways.
        /// </summary>
        public ucTabbleNucleusDisk() : base(new Path { Data = Geometry.Parse("M0,8 A20,8 0 0 1 40,8 L40,32 A20,8 0 0 1 0,32 Z") })
        {
        }
    }

    public class ucTabbleNucleusFolder : ucTabbleNucleus
    {
        /// <summary>
        /// The outline spans y 4 to 36, and Stretch.Fill stretches those bounds to the full 40, so
        /// the tab reaches the top edge.
        /// </summary>
        public ucTabbleNucleusFolder() : base(new Path { Data = Geometry.Parse("M0,4 L16,4 L20,10 L40,10 L40,36 L0,36 Z") })
        {
        }
    }

    /// <summary>
    /// A nucleus that shows an icon of the system's, such as the computer's or a folder's, in img.
    /// </summary>
    public class ucTabbleNucleusComputer : ucTabbleNucleus
    {
        public Image img = new Image { IsHitTestVisible = false };

        public ucTabbleNucleusComputer() : base(new Rectangle())
        {
            // Index 1 puts the image just above the shape and under the icon, text, circle and
            // hand; it ignores the mouse so clicks still reach the shape.
            grid.Children.Insert(1, img);
        }
    }
}
