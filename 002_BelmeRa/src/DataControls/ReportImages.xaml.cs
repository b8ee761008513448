/*
 * Supplies the item types for the template picker. ReportViewModel wraps each ReportImage in a
 * ViewModel exposing imgid and ImageSource, and MyReportTemplate reads imgid from each container's
 * DataContext. ImageContainer maximizes or restores itself inside its parent FlowLayoutControl
 * when the left button is released.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace BelmeRa.DataControls
{
    public class ImageContainer : DevExpress.Xpf.Core.ContentControlBase
    {
        public ImageContainer()
        {
           
        }
        protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            // Toggles only when Controller reports that the left button went down on this element,
            // and only when the direct parent is a FlowLayoutControl; releasing on the element
            // that is already maximized restores the layout by setting MaximizedElement to null.
            if (Controller.IsMouseLeftButtonDown)
            {
                DevExpress.Xpf.LayoutControl.FlowLayoutControl owner = Parent as DevExpress.Xpf.LayoutControl.FlowLayoutControl;
                if (owner != null)
                {
                    Controller.IsMouseEntered = true;
                    owner.MaximizedElement = owner.MaximizedElement == this ? null : this;
                }
            }
        }

        
    }

    public class ReportViewModel : List<ViewModel>
    {
        /// <summary>
        /// Items are added in the input's order, one ViewModel for each ReportImage.
        /// </summary>
        public ReportViewModel(IEnumerable<ReportImage> model)
        {
            foreach (ReportImage m in model)
                Add(new ViewModel(m));
        }
    }
    public class ViewModel
    {
        public ViewModel()
        {

        }
        public ViewModel(ReportImage m)
        {
            this.imgid = m.Id;
            this.ImageSource = m.Img;
        }

        public BitmapImage ImageSource { get; set; }
        public int imgid { get; set; }
    }
    public class ReportImage
    {
        public int Id { get; set; }

        public BitmapImage Img { get; set; }

        public byte[] ImgData { get; set; }
    }
}
