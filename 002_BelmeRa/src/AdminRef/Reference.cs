/*
 * Thirteen event-argument classes carry the outcome of asynchronous admin service calls to
 * completion handlers. Each constructor passes error, cancelled and userState to
 * System.ComponentModel.AsyncCompletedEventArgs and keeps the results array by reference. The
 * Result property reads only slot 0 and casts it to the type for that operation. That type is
 * string for the six save, insert and add/edit/delete operations, BelmeRa.Model.ServiceResponse
 * for six get operations, and a list of ProfileSettingsSC for profile settings. Whoever raises the
 * completion must put a value of the matching type in slot 0.
 */
namespace BelmeRa.AdminRef {
    
    
    /// <summary>
    /// Holds the completion of a report-notes save, whose payload is a single string in slot 0.
    /// </summary>
    public class SaveReportNotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stored by reference as received, so later changes the caller makes to the array show
        /// through Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Error, Cancelled and UserState come from the base class; only the payload array is kept
        /// here.
        /// </summary>
        public SaveReportNotesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts slot 0 to string: a null element yields null, a non-string element throws
        /// InvalidCastException, an empty array throws IndexOutOfRangeException and a null array
        /// throws NullReferenceException.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion of a profile-settings fetch, the only class here whose payload is a list.
    /// </summary>
    public class GetProfileSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetProfileSettingsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The cast needs exactly List&lt;ProfileSettingsSC&gt; in slot 0; an array or another
        /// collection type throws InvalidCastException, while a null element gives a null list
        /// rather than an empty one.
        /// </summary>
        public System.Collections.Generic.List<BelmeRa.Model.Admin.ProfileSettingsSC> Result {
            get {
                return ((System.Collections.Generic.List<BelmeRa.Model.Admin.ProfileSettingsSC>)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion of a profile-settings save; Result is the string in slot 0, cast like the other
    /// string results.
    /// </summary>
    public class SaveProfileSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveProfileSettingsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion of a firm-level security fetch; the payload is a ServiceResponse rather than a
    /// typed list.
    /// </summary>
    public class GetFirmLevelSecurityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFirmLevelSecurityCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A null slot 0 returns null, so handlers should check Result before using it.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion of a firm-level security save with a string payload.
    /// </summary>
    public class SaveFirmLevelSecurityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveFirmLevelSecurityCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion of a user-list fetch; the payload is a ServiceResponse.
    /// </summary>
    public class GetUserListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUserListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion of a menu-roles fetch, paired with the add/edit/delete class below.
    /// </summary>
    public class GetUserMenuRolesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUserMenuRolesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion of a combined add, edit or delete of menu roles; one string covers whichever
    /// action ran.
    /// </summary>
    public class AddEditDeleteUserMenuRolesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddEditDeleteUserMenuRolesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion of a hide-client-list fetch wrapped in a ServiceResponse.
    /// </summary>
    public class GetHideClientListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetHideClientListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion of an account-level security insert, returning a string.
    /// </summary>
    public class InsertAccountLevelSecurityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public InsertAccountLevelSecurityCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion of a CDSL API settings fetch, wrapped in a ServiceResponse.
    /// </summary>
    public class GetCDSLAPISettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCDSLAPISettingsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion of a CDSL API settings save, returning a string.
    /// </summary>
    public class SaveCDSLAPISettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveCDSLAPISettingsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion of a menu-rights fetch wrapped in a ServiceResponse.
    /// </summary>
    public class GetUserMenuRightsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUserMenuRightsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same cast rules as the other ServiceResponse results: a wrong type throws and a null
        /// element returns null.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
