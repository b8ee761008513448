// Stand-in for DevExpress 23.2: DevExpress.Mvvm and DevExpress.Mvvm.UI: the view-model attribute, the behaviors collection and the notification service that the views use.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;

namespace DevExpress.Mvvm.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Class)]
    public class POCOViewModelAttribute : Attribute
    {
    }
}

namespace DevExpress.Mvvm
{
    public interface INotification
    {
        Task<NotificationResult> ShowAsync();
        void Hide();
    }
    public enum NotificationResult { TimedOut }
}

namespace DevExpress.Mvvm.UI.Interactivity
{
    public class Behavior : Freezable
    {
        protected override Freezable CreateInstanceCore() { return (Freezable)Activator.CreateInstance(GetType()); }
    }
    public class BehaviorCollection : FreezableCollection<Behavior>
    {
    }
}

namespace DevExpress.Mvvm.UI
{
    public static class Interaction
    {
        public static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached("BehaviorsInternal", typeof(DevExpress.Mvvm.UI.Interactivity.BehaviorCollection), typeof(Interaction));
        /// <summary>The behaviors attached to an element; the collection is made on first use.</summary>
        public static DevExpress.Mvvm.UI.Interactivity.BehaviorCollection GetBehaviors(DependencyObject element)
        {
            var behaviors = (DevExpress.Mvvm.UI.Interactivity.BehaviorCollection)element.GetValue(BehaviorsProperty);
            if (behaviors == null) { behaviors = new DevExpress.Mvvm.UI.Interactivity.BehaviorCollection(); element.SetValue(BehaviorsProperty, behaviors); }
            return behaviors;
        }
    }
    public class NotificationService : DevExpress.Mvvm.UI.Interactivity.Behavior
    {
        public static readonly DependencyProperty CustomNotificationTemplateProperty = DependencyProperty.Register("CustomNotificationTemplate", typeof(DataTemplate), typeof(NotificationService));
        public DataTemplate CustomNotificationTemplate { get { return (DataTemplate)GetValue(CustomNotificationTemplateProperty); } set { SetValue(CustomNotificationTemplateProperty, value); } }
        /// <summary>A notification for the view model; it is not drawn, and showing it completes at once.</summary>
        public DevExpress.Mvvm.INotification CreateCustomNotification(object viewModel) { return new CustomNotification(viewModel); }
        private sealed class CustomNotification : DevExpress.Mvvm.INotification
        {
            public CustomNotification(object viewModel) { }
            public Task<DevExpress.Mvvm.NotificationResult> ShowAsync() { return Task.FromResult(DevExpress.Mvvm.NotificationResult.TimedOut); }
            public void Hide() { }
        }
    }
}
