/*
 * Holds a notification's caption, message and size, which default to 380 wide and 100 high.
 */
using DevExpress.Mvvm.DataAnnotations;

namespace AppControls
{
    [POCOViewModel]
    public class NotificationViewModel
    {
        public virtual string Caption { get; set; }
        public virtual string Content { get; set; }

        public virtual double Height { get; set; }
        public virtual double Width { get; set; }
        public NotificationViewModel()
        {
            Width = 380;
            Height = 100;
        }
        /// <summary>
        /// Not IDisposable; it only resets every property, and Notification calls it after the show
        /// task ends.
        /// </summary>
        public void Dispose()
        {
            Caption = null;
            Content = null;
            Height = 0;
            Width = 0;
        }
    }
}
