/*
 * Looks up an upload item from an upload control and an item descriptor, stores it in the content
 * control's Tag, and formats values as percentages for display. Both dependency properties share
 * one change callback, so the lookup reruns whenever either is set, in any order.
 */
using System;
using System.IO;
using System.Windows;


namespace BelmeRa.File.Controls
{
    public class MyContentControl : System.Windows.Controls.ContentControl
    {

        /// <summary>
        /// Setting either property triggers a fresh lookup through OnPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty MyUploadControlProperty = DependencyProperty.Register("MyUploadControl", typeof(AppControls.MyUploadControl), typeof(MyContentControl), new PropertyMetadata(null, OnPropertyChanged));
        public static readonly DependencyProperty ItemInfoProperty = DependencyProperty.Register("ItemInfo", typeof(AppControls.ItemInfo), typeof(MyContentControl), new PropertyMetadata(null, OnPropertyChanged));

        public AppControls.MyUploadControl MyUploadControl
        {
            get => (AppControls.MyUploadControl)GetValue(MyUploadControlProperty);
            set => SetValue(MyUploadControlProperty, value);
        }
        public AppControls.ItemInfo ItemInfo
        {
            get => (AppControls.ItemInfo)GetValue(ItemInfoProperty);
            set => SetValue(ItemInfoProperty, value);
        }


        /// <summary>
        /// The metadata callback must be static, so it forwards to the instance whose property
        /// changed.
        /// </summary>
        private static void OnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MyContentControl)d).HandlePropertyChanged(e);
        }

        private void HandlePropertyChanged(DependencyPropertyChangedEventArgs args)
        {
            UpdateUploadItem();
        }

        private void UpdateUploadItem()
        {
            // Until both are set, Tag keeps whatever value it held before.
            if (MyUploadControl == null || ItemInfo == null) return;


            Tag = MyUploadControl.GetUploadItem(ItemInfo);
        }
    }


    public class MyPercentConverter : System.Windows.Data.IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Appends a percent sign to the value's text, so 42 becomes "42%".
            return System.Convert.ToString(value) + "%";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns the value as given, percent sign included.
            return value;
        }

    }

}
