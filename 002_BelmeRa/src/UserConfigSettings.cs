    /*
     * Moves per-user preferences between the User.Configuration dictionary and
     * ApplicationSettings.Current, and sends changed values to the authentication service.
     * LoadGridLayouts copies stored values into the settings and then subscribes
     * Current_PropertyChanged. Later setting changes therefore flow through SaveConfig, which
     * updates the dictionary and starts an async service update. ResetAppSettings unsubscribes
     * first, so the defaults it assigns are neither stored nor sent. The dictionary must be filled
     * before LoadGridLayouts runs.
     */
    using System;
    using System.Collections.Generic;
    using AppControls;
    using BelmeRa.AuthenticationRef;
    

namespace BelmeRa
{
    public class UserConfigSettings
    {
        #region UserConfig
       
        public UserConfigSettings()
        {
        }

        // Load Values from Dictionary(User.Configuration)
        internal static void LoadGridLayouts()
        { 
            // GetConfig<T> reads through the indexer, so a missing key throws; the stored object
            // must already be a Dictionary<string, object>, because Convert.ChangeType cannot
            // produce one from another type.
            ApplicationSettings.Current.GridLayouts = GetConfig<Dictionary<string, object>>("GridLayouts");
            // The string overload turns a missing key into an empty string instead of throwing.
            ApplicationSettings.Current.CurrentTheme = GetConfig("CurrentTheme");

            ApplicationSettings.Current.FontFamily = GetConfig("FontFamily");
            ApplicationSettings.Current.FormEffect = GetConfig("FormEffect");
            // Stored text such as "True" or "false" converts to the bool; any other text throws
            // FormatException.
            ApplicationSettings.Current.HasBlurEffect = GetConfig<Boolean>("HasBlurEffect");
            ApplicationSettings.Current.LogoutType = MyMethods.ConvertToEnum<LogoutType>(GetConfig("LogoutType"));
            ApplicationSettings.Current.WallPaperType = MyMethods.ConvertToEnum<WallPaperType>(GetConfig("WallPaperType"));
            ApplicationSettings.Current.ScrollBarType = MyMethods.ConvertToEnum<ScrollBarType>(GetConfig("ScrollBarType"));

            // Guarded because GetConfig<T> throws on a missing key. The value is the "HH:mm:ss"
            // text saved by Current_PropertyChanged, and Convert.ToDateTime places that time on
            // today's date, so "14:05:09" becomes today at 14:05:09.
            if (User.Configuration.ContainsKey("NotificationTime"))
            {
                ApplicationSettings.Current.NotificationTime = Convert.ToDateTime(GetConfig<string>("NotificationTime"));
            }

            ApplicationSettings.Current.RecentFiles.Clear();

            // Removing before adding keeps a single subscription however many times this runs;
            // removing a handler that is not attached does nothing.
            ApplicationSettings.Current.PropertyChanged -= Current_PropertyChanged;
            ApplicationSettings.Current.PropertyChanged += Current_PropertyChanged;
        }
        internal static void ResetAppSettings()
        {

            // Unsubscribing first means the theme and font assigned below are not written to
            // User.Configuration or sent to the service.
            ApplicationSettings.Current.PropertyChanged -= Current_PropertyChanged;

            MySettings.CurrCompany = null;
            MySettings.CurrFinancialYear = null;

            // The reset goes back to the default theme (flagged first in ApplicationSettings' list); a name that
            // the list does not hold makes the setter throw.
            ApplicationSettings.Current.CurrentTheme = "Office2010Black";
            ApplicationSettings.Current.FontFamily = "Calibri";

            ApplicationSettings.Current.RecentFiles.Clear();
        }

        /// <summary>
        /// Maps each changed property to SaveConfig under the same key; GridLayouts and unlisted
        /// names are not saved here. Enum values are stored by Convert.ToString as their member
        /// names.
        /// </summary>
        private static void Current_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "GridLayouts":
                    break;

                case "CurrentTheme":
                    UserConfigSettings.SaveConfig("CurrentTheme", ApplicationSettings.Current.CurrentTheme);
                    break;

                case "FontFamily":
                    UserConfigSettings.SaveConfig("FontFamily", ApplicationSettings.Current.FontFamily);
                    break;

                case "FormEffect":
                    UserConfigSettings.SaveConfig("FormEffect", ApplicationSettings.Current.FormEffect);
                    break;

                case "HasBlurEffect":
                    UserConfigSettings.SaveConfig("HasBlurEffect", ApplicationSettings.Current.HasBlurEffect);
                    break;

                case "LogoutType":
                    UserConfigSettings.SaveConfig("LogoutType", ApplicationSettings.Current.LogoutType);
                    break;

                case "WallPaperType":
                    UserConfigSettings.SaveConfig("WallPaperType", ApplicationSettings.Current.WallPaperType);
                    break;

                case "ScrollBarType":
                    UserConfigSettings.SaveConfig("ScrollBarType", ApplicationSettings.Current.ScrollBarType);
                    break;

                case "NotificationTime":
                    // Saved as 24-hour "HH:mm:ss", the form LoadGridLayouts parses back; 2:05:09
                    // PM becomes "14:05:09".
                    UserConfigSettings.SaveConfig("NotificationTime", ApplicationSettings.Current.NotificationTime.ToString("HH:mm:ss"));
                    break;
            }
        }

        public static T GetConfig<T>(string vKey)
        {
            // Throws KeyNotFoundException for a missing key, and InvalidCastException when the
            // stored value is neither of type T nor IConvertible.
            return (T)Convert.ChangeType(User.Configuration[vKey], typeof(T));
        }
        public static string GetConfig(string vKey)
        {
            object storedValue = string.Empty;
            try
            {
                // For a missing key TryGetValue sets storedValue to null, and Convert.ToString
                // turns that null into an empty string.
                User.Configuration.TryGetValue(vKey, out storedValue);
                return Convert.ToString(storedValue);
            }
            catch (Exception ex)
            {
                // A null vKey makes TryGetValue throw; after the message the method still returns
                // a string, empty unless a value was read.
                System.Windows.MessageBox.Show("Some problem in GetConfig \n" + ex);
            }
            return Convert.ToString(storedValue);
        }
        // Save Values in Dictionary(User.Configuration)
        internal static void SaveConfig(string vKey, object vValue)
        {
            // Values are compared as strings, so an unchanged value, such as true against a stored
            // "True", causes no dictionary write and no service call. A missing key compares as
            // empty, so an empty value for it is skipped as well.
            string vNewValue = Convert.ToString(vValue);
            object storedValue = string.Empty;
            User.Configuration.TryGetValue(vKey, out storedValue);
            if (vNewValue != Convert.ToString(storedValue))
            {
                // The dictionary is updated before the service call and keeps the new value even
                // if that call reports an error.
                User.Configuration[vKey] = vNewValue;


                // A new client is made for each change, and the completion handler is attached
                // before the async call starts.
                AuthenticationSrvClient Client = ServiceFactory.GetAuthenticationSrvClient();
                Client.UpdateUserConfigCompleted += Client_UpdateUserConfigCompleted;
                Client.UpdateUserConfigAsync(vKey, vNewValue);
            }
        }
        private static void Client_UpdateUserConfigCompleted(object sender, UpdateUserConfigCompletedEventArgs e)
        {
            // Errors are only shown in a message box; success gives no feedback.
            if (e.Error != null)
            {
                System.Windows.MessageBox.Show(e.Error.Message);
            }
        }
        #endregion
    }
}
