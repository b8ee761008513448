using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace AppControls
{
    /// <summary>
    /// Each argument must be a GridControl. Every grid's Loaded registers its viewer, so any
    /// grid's scroll sets the vertical offset of every other registered grid's viewer.
    /// </summary>
    public class ScrollBarSyncHelper
    {
        private readonly List<ScrollViewer> mScrollViewers = new List<ScrollViewer>();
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
            if (vScrollViewer1 != null && !mScrollViewers.Contains(vScrollViewer1))
            {
                mScrollViewers.Add(vScrollViewer1);
                vScrollViewer1.ScrollChanged += ScrollViewer1_ScrollChanged;
            }
        }

        private void ScrollViewer1_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            foreach (ScrollViewer vViewer in mScrollViewers)
            {
                if (vViewer != sender && vViewer.VerticalOffset != e.VerticalOffset)
                    vViewer.ScrollToVerticalOffset(e.VerticalOffset);
            }
        }
    }
}
