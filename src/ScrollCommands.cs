/*
 * Defines four routed commands for paging a view down, up, left or right, each exposed both as a
 * public static field and as a static property that returns that field. The commands hold no
 * handlers themselves and act only where an element binds them with a CommandBinding.
 */
namespace TaggerLibCSharp
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class ScrollCommands
    {
        /// <summary>
        /// The name given to each command differs from its property name. WPF command routing
        /// identifies a command by its name together with its owner type.
        /// </summary>
        public static RoutedCommand pageDownSmooth = new RoutedCommand("pageDown", typeof(ScrollCommands));
        public static RoutedCommand pageUpSmooth = new RoutedCommand("pageUp", typeof(ScrollCommands));
        public static RoutedCommand pageLeftSmooth = new RoutedCommand("pageLeft", typeof(ScrollCommands));
        public static RoutedCommand pageRightSmooth = new RoutedCommand("pageRight", typeof(ScrollCommands));
        public static RoutedCommand PageDownSmooth
        {
            get
            {
                return pageDownSmooth;
            }
        }

        public static RoutedCommand PageUpSmooth
        {
            get
            {
                return pageUpSmooth;
            }
        }

        public static RoutedCommand PageLeftSmooth
        {
            get
            {
                return pageLeftSmooth;
            }
        }

        public static RoutedCommand PageRightSmooth
        {
            get
            {
                return pageRightSmooth;
            }
        }
    }
}
