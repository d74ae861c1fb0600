/*
 * Progress window whose bar can be updated from any thread. SetMaxValue and UpdateProgress queue
 * the change on the window's dispatcher instead of touching the bar directly.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Interaction logic for wnd_progress.xaml
    /// </summary>    
    public partial class wnd_progress : Window
    {
        public wnd_progress()
        {
            InitializeComponent();
            wnd_file_panel.setTabblesOrConfidentialIconForWindow(this);
        }

        public TextBlock lblMessage => lblMessage1;

        public void SetMaxValue(double max){
            // BeginInvoke returns at once, and the maximum is applied later at Background
            // priority, after input and rendering work.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback(
                delegate
                {
                    pb1.SetValue(ProgressBar.MaximumProperty, max);
                }), null);
        }
        public void UpdateProgress(double progress)
        {
            // Queued at the same priority as SetMaxValue, so calls run in the order made:
            // SetMaxValue(200) then UpdateProgress(150) sets the maximum before the value.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback(
                delegate
                {
                    pb1.SetValue(ProgressBar.ValueProperty, progress);
                }), null);
        }

        public ProgressBar pb
        {
            get
            {
                return pb1;
            }
        }

        /// <summary>
        /// Returns the XAML field btn_cancel, reversing the naming used elsewhere.
        /// </summary>
        public Button btn_cancel1
        {
            get
            {
                return btn_cancel;
            }
        }
    }
}
