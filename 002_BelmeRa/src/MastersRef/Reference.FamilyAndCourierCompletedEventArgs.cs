/*
 * Holds the outcome of asynchronous calls. Each class derives from AsyncCompletedEventArgs, passes
 * the error, the cancellation flag and the caller's user state up to the base, and keeps the raw
 * object array of returned values. A typed Result property casts element 0 of that array to either
 * string or BelmeRa.Model.ServiceResponse, and two classes also expose element 1 as a string. The
 * classes share no state; each instance holds only the array reference it was built with. The
 * array's element order and types must match the getters' casts, or the getters throw when read.
 */
namespace BelmeRa.MastersRef {
    
    
    /// <summary>
    /// Completion data whose single returned value is a string at index 0. The same field,
    /// constructor and getter repeat in every class below, which differ only in the cast type and,
    /// for two classes, a second getter.
    /// </summary>
    public class SaveSubFamilyMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Raw returned values in call order. This is the reference the constructor received, so
        /// the field and the caller share one array, and later writes to that array show through
        /// Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The error, cancelled and userState arguments go to AsyncCompletedEventArgs, which
        /// exposes them as Error, Cancelled and UserState. Nothing here checks the arguments, so a
        /// null results array is accepted and fails only when a getter indexes it.
        /// </summary>
        public SaveSubFamilyMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            // This is the only assignment to the field, so an instance reads the same array for
            // its whole life.
            this.results = results;
        }
        
        public string Result {
            // The getter does not check Error or Cancelled and does not call
            // RaiseExceptionIfNecessary, so after a failed or cancelled call it still indexes the
            // array; a handler should inspect those inherited properties before reading Result.
            get {
                // Index 0 must exist and hold a string or null. A null array throws
                // NullReferenceException, an empty one IndexOutOfRangeException, and any other
                // boxed type InvalidCastException. For example, new object[] { "OK" } yields "OK",
                // while new object[] { 5 } throws.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as the string classes, but element 0 is cast to BelmeRa.Model.ServiceResponse.
    /// Since that is a reference type, a null element comes back as null instead of throwing.
    /// </summary>
    public class GetCourierMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same per-instance array as every other class here; nothing is shared between instances.
        /// </summary>
        private object[] results;
        
        public GetCourierMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // This is a cast, not a conversion. The object must already be a ServiceResponse
                // or a type derived from it; a string or any other type at index 0 throws
                // InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String result at element 0; the same null, empty-array and wrong-type rules apply as for the
    /// first class.
    /// </summary>
    public class SaveCourierDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// userState reaches the base unchanged and comes back as UserState, which lets one handler
        /// tell apart several outstanding calls of the same kind.
        /// </summary>
        public SaveCourierDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0; a one-element array is enough for this getter.
    /// </summary>
    public class GetFamilyDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetFamilyDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0; anything other than a string or null there makes Result throw.
    /// </summary>
    public class SaveFamilyMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveFamilyMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, cast without any check of Error first.
    /// </summary>
    public class GetZoneDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetZoneDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0; an empty results array makes Result throw
    /// IndexOutOfRangeException.
    /// </summary>
    public class SaveZoneDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveZoneDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0; a null element comes back as null.
    /// </summary>
    public class GetRegionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetRegionDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0, read straight from the stored array.
    /// </summary>
    public class SaveRegionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveRegionDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// One of two classes here that read two positions. The constructor still takes one array, and
    /// the getters expect a ServiceResponse at element 0 and a string at element 1.
    /// </summary>
    public class GetStopSlipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetStopSlipCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Reads element 1 as a string, so the array needs at least two elements. With new object[]
        /// { response }, Result succeeds but this getter throws IndexOutOfRangeException. A null at
        /// index 1 is returned as null.
        /// </summary>
        public string vResult {
            get {
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse at element 0; the same single-element pattern as the other Get classes.
    /// </summary>
    public class GetAllStoppedSlipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetAllStoppedSlipCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, with the same failure rules: null array, empty array or wrong
    /// type all throw.
    /// </summary>
    public class GetAllInstructionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetAllInstructionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Neither a Get nor a Save class; its Result is a string at element 0.
    /// </summary>
    public class StopCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public StopCheckCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0; nothing about its contents is checked here.
    /// </summary>
    public class GetCancelComboListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetCancelComboListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, read on every access rather than cached.
    /// </summary>
    public class GetStoppedSlipToRevokeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetStoppedSlipToRevokeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0; a non-string element throws InvalidCastException.
    /// </summary>
    public class SaveClientSlipToRevokeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveClientSlipToRevokeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, taken from the array passed at construction.
    /// </summary>
    public class GetVoucherDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetVoucherDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0, the usual shape for the Save classes here.
    /// </summary>
    public class SaveVoucherDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveVoucherDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0; a null element yields null.
    /// </summary>
    public class GetGeneralAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetGeneralAccountsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0, read without consulting Cancelled.
    /// </summary>
    public class SaveGeneralAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveGeneralAccountsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0; the array must hold at least one element.
    /// </summary>
    public class GetBoVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetBoVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0; each read repeats the cast against the shared array.
    /// </summary>
    public class SaveBoVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveBoVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0; only this one position is exposed.
    /// </summary>
    public class GetCDSLSignCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetCDSLSignCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The second two-element class. Element 0 is the ServiceResponse and element 1 a string, so a
    /// one-element array is enough for Result but not for vOutsysdate.
    /// </summary>
    public class GetHolidayDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetHolidayDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Element 1 cast to string. With results = new object[] { response, null }, this returns
        /// null, while a two-element array holding a non-string at index 1 throws
        /// InvalidCastException.
        /// </summary>
        public string vOutsysdate {
            get {
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// The class name starts with a lowercase letter. C# names are case-sensitive, so every
    /// reference must use exactly this spelling. Result is a string at element 0.
    /// </summary>
    public class saveHolidayDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public saveHolidayDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, cast on each access.
    /// </summary>
    public class GetRemissiersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetRemissiersCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0; an empty array throws on read.
    /// </summary>
    public class SaveRemissiersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveRemissiersCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, read without checking Error.
    /// </summary>
    public class GetViewDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetViewDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0; a wrong type there throws InvalidCastException.
    /// </summary>
    public class GetRTADetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetRTADetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0; a null element gives null.
    /// </summary>
    public class GetISINDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetISINDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, the counterpart of the Save class that follows.
    /// </summary>
    public class GetClosingRatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetClosingRatesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Unlike most Save classes in this file, Result here is a ServiceResponse rather than a
    /// string, so code written for the string-returning Save classes must change its cast to handle
    /// this one.
    /// </summary>
    public class SaveClosingRatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveClosingRatesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, from the single-position array.
    /// </summary>
    public class GetMasterISINDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetMasterISINDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, the same shape as GetClosingRatesCompletedEventArgs.
    /// </summary>
    public class GetClosingRatesNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetClosingRatesNewCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Like SaveClosingRatesCompletedEventArgs, this Save class returns a ServiceResponse, not a
    /// string, at element 0.
    /// </summary>
    public class SaveClosingRatesNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveClosingRatesNewCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0; only this position is exposed.
    /// </summary>
    public class GetRemissierChargesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetRemissierChargesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0; a null element is returned as null.
    /// </summary>
    public class SaveRemissierChargesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveRemissierChargesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, read without checking Cancelled.
    /// </summary>
    public class GetNSDLDPMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetNSDLDPMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0; anything else there throws on read.
    /// </summary>
    public class SaveNSDLDPMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveNSDLDPMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, cast from the stored array.
    /// </summary>
    public class GetChequebookMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetChequebookMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0, read again from the stored array on every access.
    /// </summary>
    public class SaveChequebookMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveChequebookMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0; an empty array throws IndexOutOfRangeException.
    /// </summary>
    public class GetPledgePreferenceMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetPledgePreferenceMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0, with the same null and wrong-type rules.
    /// </summary>
    public class SavePledgePreferenceMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SavePledgePreferenceMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, taken from the shared array reference.
    /// </summary>
    public class GetExcludeISINBillingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetExcludeISINBillingCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result at element 0; a null array throws NullReferenceException when read.
    /// </summary>
    public class SaveExcludeISINBillingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveExcludeISINBillingCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse at element 0, the last class here with that result type.
    /// </summary>
    public class GetPromotersStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetPromotersStockCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Although its name starts with Get, this class returns a string at element 0, unlike every
    /// other Get class here, which all return a ServiceResponse.
    /// </summary>
    public class GetPledgorDPNameListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetPledgorDPNameListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Element 0 must be a string or null. A ServiceResponse there, the shape every
                // other Get class expects, throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
}
