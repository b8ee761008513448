/*
 * Event-argument types hand the outcome of asynchronous service calls to completion handlers. Each
 * type keeps the raw object array of returned values next to the error, cancellation flag and user
 * state held by its AsyncCompletedEventArgs base. It exposes typed properties that read fixed
 * positions in that array: Result reads position 0 and, where present, InfoMessage reads position
 * 1. Nothing is converted when the object is built. Each read casts or converts on demand, so a
 * type mismatch or a short array only shows up when a handler touches the property.
 */
namespace BelmeRa.AuthenticationRef {
    public class GetAppSettingsDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Returned values in call order. The field holds the same array instance passed to the
        /// constructor, not a copy, so later changes to that array show through the properties.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Error, cancellation and user state go to the base class. The array is stored as given,
        /// even when null or empty, and only fails once a property indexes it.
        /// </summary>
        public GetAppSettingsDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            // The getters below index this array whatever Error and Cancelled report, so those
            // inherited properties are the only signal of whether a value was produced.
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Direct cast: a null element yields null, an element of another type throws
                // InvalidCastException, and a null or empty array throws when this is read rather
                // than at construction.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetAppSettingsDetailsForSFTPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetAppSettingsDetailsForSFTPCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Same position-0 cast as the other ServiceResponse results, with the same failure
                // cases for a wrong type or a missing element.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class getAppSettingsFormDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public getAppSettingsFormDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Reads position 0 only; any further returned values in the array are ignored by
                // this type.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class SetAppSettingsDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SetAppSettingsDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // A plain string cast keeps a null element as null, unlike the Convert.ToString
                // used by the InfoMessage properties and by GetLogo's Result.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class AuthenticateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public AuthenticateUserCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
        
        public string InfoMessage {
            get {
                // Second returned value, so the array needs at least two elements.
                // Convert.ToString accepts any element type: a number becomes its text, and a null
                // element becomes an empty string instead of null.
                return System.Convert.ToString(this.results[1]);
            }
        }
    }

    public class AuthenticateUserForGalvetroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public AuthenticateUserForGalvetroCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }

        public string InfoMessage {
            get {
                // Same two-position layout as the authentication result above: position 0 is the
                // response object and position 1 is converted to text.
                return System.Convert.ToString(this.results[1]);
            }
        }
    }
    
    public class LoginCompanyLogoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public LoginCompanyLogoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
        
        public string InfoMessage {
            get {
                // Converted rather than cast, so reading this never throws InvalidCastException,
                // though it still throws when the array has fewer than two elements.
                return System.Convert.ToString(this.results[1]);
            }
        }
    }
    
    public class GetAuthorizedMenuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetAuthorizedMenuCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Position 0 cast to ServiceResponse. A null element reaches the handler as a null
                // Result.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class UpdateUserConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public UpdateUserConfigCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // String cast, so a non-string element throws InvalidCastException instead of
                // being formatted.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetUserConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetUserConfigCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Mirrors the update result above: position 0 as string, null kept as null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class UpdateUserLayoutConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public UpdateUserLayoutConfigCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                // Returns the element itself, not a copy, so a handler that edits these bytes
                // edits the array held by this object.
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    public class GetUserLayoutConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetUserLayoutConfigCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                // Byte array from position 0. A null element gives a null Result, which handlers
                // must tell apart from an empty array.
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    public class LoadDefaultLayoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public LoadDefaultLayoutCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                // Same direct byte-array read as the other layout results, shared by reference
                // with the stored array.
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    public class GetUserDefaultLayoutConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetUserDefaultLayoutConfigCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Position 0 cast to ServiceResponse, unlike the byte-array layout results just
                // above.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetCurrentUserRoleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetCurrentUserRoleCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Only the response object at position 0 is exposed. Nothing is checked before the
                // cast.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetMenuHitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetMenuHitCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Same single-value ServiceResponse read, failing at access time if the element
                // has another type.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class UpdateNewVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public UpdateNewVersionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // Unboxing cast: a null element throws NullReferenceException and a boxed value of
                // any other type, such as an int, throws InvalidCastException, so this never falls
                // back to false.
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public class GetLogoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetLogoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Uses Convert.ToString rather than a cast, so a null element reads as an empty
                // string and a non-string element is turned into text instead of throwing.
                return System.Convert.ToString(this.results[0]);
            }
        }
    }

    public class getLogoDirectlyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public getLogoDirectlyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Response object from position 0, paired with the converted text below.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }

        public string InfoMessage {
            get {
                // Position 1 formatted through Convert.ToString. Reading it on a one-element array
                // throws IndexOutOfRangeException.
                return System.Convert.ToString(this.results[1]);
            }
        }
    }
}
