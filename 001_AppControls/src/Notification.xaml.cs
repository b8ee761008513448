/*
 * Shows a notification built from a caption and message through NotificationService. When the show
 * task completes, it clears the view model, and if a closing action was given it also queues that
 * action on the application dispatcher.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace AppControls
{
    /// <summary>
    /// Interaction logic for Notification.xaml
    /// </summary>
    public partial class Notification : UserControl
    {
        public Notification()
        {
            InitializeComponent();
        }
        public void ShowNotification(string vCaption, string vMessage, Control vFocusedElement, Action vOnClosingAction)
        {
            var viewModel = new NotificationViewModel() { Caption = vCaption, Content = vMessage };
            var notification = NotificationService.CreateCustomNotification(viewModel);

            var showTask = notification.ShowAsync();
            // TaskScheduler.FromCurrentSynchronizationContext throws if the caller has no
            // synchronization context, so this must be called from the UI thread; the cleanup then
            // runs back on that thread.
            showTask.ContinueWith(result =>
            {
                viewModel.Dispose();
            }, TaskScheduler.FromCurrentSynchronizationContext()); 

            // The closing action is queued on the dispatcher once the notification task completes,
            // that is when the notification closes.
            if (vOnClosingAction != null)
            {
                // Copied into a local because lambdas capture variables, not values; capturing the
                // parameter that is set to null below would hand null to BeginInvoke.
                Action closingAction = vOnClosingAction;
                showTask.ContinueWith(result => Application.Current.Dispatcher.BeginInvoke(closingAction));
                // Focus moves to the main window right away, not when the notification closes.
                Application.Current.MainWindow.Focus();
                vOnClosingAction = null;
            }
        }
    }
}
