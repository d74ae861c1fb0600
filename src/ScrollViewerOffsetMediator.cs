/*
 * Gives a ScrollViewer an animatable scroll position. ScrollViewer's own VerticalOffset is
 * read-only, so an animation targets this element's VerticalOffset instead. The change callback
 * then passes each new value to ScrollToVerticalOffset on the attached ScrollViewer.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Lets an animation scroll a ScrollViewer: VerticalOffset can be animated, and each new value
    /// scrolls the ScrollViewer to it.
    /// </summary>
    public class ScrollViewerOffsetMediator : FrameworkElement
    {
        public static readonly DependencyProperty ScrollViewerProperty =
            DependencyProperty.Register("ScrollViewer", typeof(ScrollViewer), typeof(ScrollViewerOffsetMediator),
                new PropertyMetadata(null));

        /// <summary>
        /// The callback runs only when the value changes, so setting the same offset twice scrolls
        /// once, and the default of 0 raises no callback.
        /// </summary>
        public static readonly DependencyProperty VerticalOffsetProperty =
            DependencyProperty.Register("VerticalOffset", typeof(double), typeof(ScrollViewerOffsetMediator),
                new PropertyMetadata(0.0, OnVerticalOffsetChanged));

        public ScrollViewer ScrollViewer
        {
            get { return (ScrollViewer)GetValue(ScrollViewerProperty); }
            set { SetValue(ScrollViewerProperty, value); }
        }

        public double VerticalOffset
        {
            get { return (double)GetValue(VerticalOffsetProperty); }
            set { SetValue(VerticalOffsetProperty, value); }
        }

        private static void OnVerticalOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mediator = (ScrollViewerOffsetMediator)d;
            // With no ScrollViewer the offset is stored but nothing scrolls, and attaching one
            // later does not apply it, since ScrollViewerProperty has no change callback.
            if (mediator.ScrollViewer != null)
            {
                mediator.ScrollViewer.ScrollToVerticalOffset(mediator.VerticalOffset);
            }
        }
    }
}
