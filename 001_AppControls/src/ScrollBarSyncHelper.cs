using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace AppControls
{
    /// <summary>
    /// Each argument must be a GridControl. Every grid's Loaded replaces ScrollViewer1, so any
    /// grid's scroll sets the vertical offset of the last-loaded grid's viewer.
    /// </summary>
    public class ScrollBarSyncHelper
    {
        private ScrollViewer ScrollViewer1;
        public ScrollBarSyncHelper(params object[] vObjectList)
        {
            foreach (object vItem in vObjectList)
            {
                (vItem as GridControl).Loaded += mGridControl_Loaded;
            }
        }

        private void mGridControl_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewer vScrollViewer1 = (sender as DependencyObject).FindControlByType<ScrollViewer>();
            if (vScrollViewer1 != null)
            {
                ScrollViewer1 = vScrollViewer1;
                ScrollViewer1.ScrollChanged += ScrollViewer1_ScrollChanged;
            }
        }

        private void ScrollViewer1_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            ScrollViewer1.ScrollToVerticalOffset(e.VerticalOffset);
        }
    }
}
