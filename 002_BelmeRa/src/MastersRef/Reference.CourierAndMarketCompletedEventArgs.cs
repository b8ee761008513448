/*
 * Carries the outcome of asynchronous calls to the service. Each operation has a delegate that
 * fixes the handler signature, paired with a class derived from AsyncCompletedEventArgs that holds
 * the reply. The constructor passes the error, the cancellation flag and the caller's state to the
 * base class and keeps the raw object array. The Result property later casts the array's first
 * element to the operation's reply type, which is int, string or BelmeRa.Model.ServiceResponse. No
 * Result getter here checks Error or Cancelled, and none caches, so each read repeats the index
 * and the cast.
 */
namespace BelmeRa.MastersRef {
    
    /// <summary>
    /// A handler with this signature receives the raising object as a plain object and the typed
    /// arguments below. C# method group conversion allows contravariant parameters, so one method
    /// taking AsyncCompletedEventArgs can be attached to this delegate and to the others here, but
    /// that method loses access to the typed Result.
    /// </summary>
    public delegate void GetDetailForPODStatusAndCorierCodeCompletedEventHandler(object sender, GetDetailForPODStatusAndCorierCodeCompletedEventArgs e);
    
    /// <summary>
    /// Of the classes in this namespace, this is the only one whose reply is an int rather than a
    /// string or a ServiceResponse.
    /// </summary>
    public class GetDetailForPODStatusAndCorierCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the caller's array by reference and does not copy it. If the producer changes
        /// element 0 after construction, later reads of Result see the new value.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Passes error, cancelled and userState to AsyncCompletedEventArgs, which exposes them as
        /// Error, Cancelled and UserState. The results array is stored without any check, so a null
        /// or empty array is accepted here and fails only when Result is read.
        /// </summary>
        public GetDetailForPODStatusAndCorierCodeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                // Unboxes element 0. For example, results = new object[] { 7 } yields 7. A boxed
                // long such as 7L throws InvalidCastException, because unboxing needs the exact
                // type, and a null element throws NullReferenceException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler signature for the completion of GetCourierAndDocumentTypeDetail. Only a method whose
    /// second parameter is the class directly below, or one of its base types, can be attached.
    /// </summary>
    public delegate void GetCourierAndDocumentTypeDetailCompletedEventHandler(object sender, GetCourierAndDocumentTypeDetailCompletedEventArgs e);
    
    public class GetCourierAndDocumentTypeDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetCourierAndDocumentTypeDetailCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // This is a reference cast, so a null element yields null instead of throwing, and
                // a handler must null-check the returned ServiceResponse. An element of any other
                // type throws InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveUpdateDeleteCourierPODAndDocumentTypeCompletedEventHandler(object sender, SaveUpdateDeleteCourierPODAndDocumentTypeCompletedEventArgs e);
    
    /// <summary>
    /// The SaveUpdateDeleteCourierPODAndDocumentType reply is a string, not a ServiceResponse. Code
    /// that treats the courier-related replies alike must handle the two types separately.
    /// </summary>
    public class SaveUpdateDeleteCourierPODAndDocumentTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveUpdateDeleteCourierPODAndDocumentTypeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // A null element comes back as null. An empty results array throws
                // IndexOutOfRangeException, and any elements beyond index 0 are never read.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetDISVerifyUnverifyCompletedEventHandler(object sender, GetDISVerifyUnverifyCompletedEventArgs e);
    
    /// <summary>
    /// The GetDISVerifyUnverify reply is a ServiceResponse, while the matching
    /// SaveDISVerifyUnverify class below returns a string. Handlers for the read call and the save
    /// call therefore expect different types.
    /// </summary>
    public class GetDISVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetDISVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // This getter does not consult Error or Cancelled. When the call failed, it still
                // returns whatever element 0 holds, or throws if the array is null. A handler
                // should test e.Error and e.Cancelled before reading it.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveDISVerifyUnverifyCompletedEventHandler(object sender, SaveDISVerifyUnverifyCompletedEventArgs e);
    
    public class SaveDISVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The constructor does nothing beyond storing the array and forwarding the other three
        /// arguments. Every failure mode of this class surfaces on the first read of Result, not at
        /// construction.
        /// </summary>
        public SaveDISVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // If element 0 holds a non-string, such as a boxed int, this cast throws
                // InvalidCastException. No ToString conversion is applied.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetMarketTypeCompletedEventHandler(object sender, GetMarketTypeCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetMarketType. The caller's userState comes back through the
    /// inherited UserState property, so a handler can tell overlapping GetMarketType calls apart.
    /// </summary>
    public class GetMarketTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetMarketTypeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Each read repeats the index and the cast. Calling it repeatedly never returns a
                // cached object, only whatever element 0 currently references.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveMarketTypeDetailsCompletedEventHandler(object sender, SaveMarketTypeDetailsCompletedEventArgs e);
    
    /// <summary>
    /// SaveMarketTypeDetails returns a ServiceResponse, unlike most Save classes here, which return
    /// a string. A handler written to read a string from this Result will not compile.
    /// </summary>
    public class SaveMarketTypeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveMarketTypeDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetCMIDDetailsCompletedEventHandler(object sender, GetCMIDDetailsCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetCMIDDetails. The reply is cast to ServiceResponse, the same as
    /// the other Get operations except GetDetailForPODStatusAndCorierCode.
    /// </summary>
    public class GetCMIDDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Assigned only here, the results field has no other writer in this class. The returned
        /// reply can therefore change only if the array itself is modified elsewhere.
        /// </summary>
        public GetCMIDDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveCMIDDetailsCompletedEventHandler(object sender, SaveCMIDDetailsCompletedEventArgs e);
    
    /// <summary>
    /// The SaveCMIDDetails reply is a plain string. The class gives no meaning to its content, and
    /// any interpretation is left to the handler.
    /// </summary>
    public class SaveCMIDDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveCMIDDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetBSDAChargesDetailsCompletedEventHandler(object sender, GetBSDAChargesDetailsCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetBSDAChargesDetails. Its shape is identical to the other
    /// ServiceResponse classes here, but the type is distinct, so its handlers cannot be attached
    /// to another operation's delegate.
    /// </summary>
    public class GetBSDAChargesDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetBSDAChargesDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveBSDAChargesDetailsCompletedEventHandler(object sender, SaveBSDAChargesDetailsCompletedEventArgs e);
    
    /// <summary>
    /// The SaveBSDAChargesDetails reply is read as a string from element 0. A null element gives a
    /// null string, so a handler comparing it must guard against null.
    /// </summary>
    public class SaveBSDAChargesDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveBSDAChargesDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetPOADISVerifyUnverifyCompletedEventHandler(object sender, GetPOADISVerifyUnverifyCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetPOADISVerifyUnverify. The class is separate from
    /// GetDISVerifyUnverifyCompletedEventArgs above even though both hold a ServiceResponse, and
    /// the two types do not convert to each other.
    /// </summary>
    public class GetPOADISVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetPOADISVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SavePOADISVerifyUnverifyCompletedEventHandler(object sender, SavePOADISVerifyUnverifyCompletedEventArgs e);
    
    /// <summary>
    /// SavePOADISVerifyUnverify returns a string, matching the SaveDISVerifyUnverify class rather
    /// than its own Get counterpart.
    /// </summary>
    public class SavePOADISVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SavePOADISVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetStampDutyDetailsCompletedEventHandler(object sender, GetStampDutyDetailsCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetStampDutyDetails, with a ServiceResponse reply taken from
    /// element 0.
    /// </summary>
    public class GetStampDutyDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetStampDutyDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveStampDutyDetailsCompletedEventHandler(object sender, SaveStampDutyDetailsCompletedEventArgs e);
    
    /// <summary>
    /// SaveStampDutyDetails returns a string. Result has no setter, so the reply can only be
    /// supplied through the constructor's array.
    /// </summary>
    public class SaveStampDutyDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveStampDutyDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetStateMasterDetailsCompletedEventHandler(object sender, GetStateMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetStateMasterDetails, with a ServiceResponse reply.
    /// </summary>
    public class GetStateMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetStateMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveStateMasterDetailsCompletedEventHandler(object sender, SaveStateMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// SaveStateMasterDetails returns a ServiceResponse rather than a string, so both sides of the
    /// state master pair share one reply type.
    /// </summary>
    public class SaveStateMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveStateMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetAutoDISClientDetailsCompletedEventHandler(object sender, GetAutoDISClientDetailsCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetAutoDISClientDetails. It is one of three AutoDISClient
    /// operations here: Get, Save and Print.
    /// </summary>
    public class GetAutoDISClientDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetAutoDISClientDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveAutoDISClientDetailsCompletedEventHandler(object sender, SaveAutoDISClientDetailsCompletedEventArgs e);
    
    /// <summary>
    /// SaveAutoDISClientDetails returns a ServiceResponse, like its Get and Print neighbours. A
    /// handler can process all three replies with the same ServiceResponse logic.
    /// </summary>
    public class SaveAutoDISClientDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveAutoDISClientDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void PrintAutoDISClientCompletedEventHandler(object sender, PrintAutoDISClientCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for PrintAutoDISClient. This reply is also a ServiceResponse, and
    /// element 0 is cast the same way as in the other two AutoDISClient classes.
    /// </summary>
    public class PrintAutoDISClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public PrintAutoDISClientCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetBulkFeesCodeDataCompletedEventHandler(object sender, GetBulkFeesCodeDataCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetBulkFeesCodeData, with a ServiceResponse reply.
    /// </summary>
    public class GetBulkFeesCodeDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetBulkFeesCodeDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveBulkModFeesCodeCompletedEventHandler(object sender, SaveBulkModFeesCodeCompletedEventArgs e);
    
    /// <summary>
    /// SaveBulkModFeesCode returns a ServiceResponse, not a string.
    /// </summary>
    public class SaveBulkModFeesCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveBulkModFeesCodeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetBulkModFeesDateforSaveCompletedEventHandler(object sender, GetBulkModFeesDateforSaveCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetBulkModFeesDateforSave. Despite "Save" in its name, it follows
    /// the Get pattern and returns a ServiceResponse.
    /// </summary>
    public class GetBulkModFeesDateforSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetBulkModFeesDateforSaveCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetPincodeMasterCompletedEventHandler(object sender, GetPincodeMasterCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetPincodeMaster. A cancelled call still constructs this object,
    /// and Result reads element 0 regardless of the Cancelled flag.
    /// </summary>
    public class GetPincodeMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetPincodeMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetCountryMasaterCompletedEventHandler(object sender, GetCountryMasaterCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetCountryMasater, a name spelled as the operation is declared. The
    /// reply is a ServiceResponse.
    /// </summary>
    public class GetCountryMasaterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetCountryMasaterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetCDSLMastersCompletedEventHandler(object sender, GetCDSLMastersCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetCDSLMasters. A null reply element yields a null ServiceResponse
    /// rather than an exception.
    /// </summary>
    public class GetCDSLMastersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetCDSLMastersCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public delegate void GetBoidBuyerhelpdataCompletedEventHandler(object sender, GetBoidBuyerhelpdataCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetBoidBuyerhelpdata, with a ServiceResponse reply.
    /// </summary>
    public class GetBoidBuyerhelpdataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetBoidBuyerhelpdataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveBeneficiaryBuyersDtlsCompletedEventHandler(object sender, SaveBeneficiaryBuyersDtlsCompletedEventArgs e);
    
    /// <summary>
    /// SaveBeneficiaryBuyersDtls returns a string, unlike the buyer-related Get operations around
    /// it, which return a ServiceResponse.
    /// </summary>
    public class SaveBeneficiaryBuyersDtlsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveBeneficiaryBuyersDtlsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetbuyersdataforentryCompletedEventHandler(object sender, GetbuyersdataforentryCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for Getbuyersdataforentry. The reply is a ServiceResponse taken from
    /// element 0.
    /// </summary>
    public class GetbuyersdataforentryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetbuyersdataforentryCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetOffmktBuyersRegDataCompletedEventHandler(object sender, GetOffmktBuyersRegDataCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetOffmktBuyersRegData. An empty results array makes Result throw
    /// IndexOutOfRangeException.
    /// </summary>
    public class GetOffmktBuyersRegDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetOffmktBuyersRegDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetDPU9DataCompletedEventHandler(object sender, GetDPU9DataCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetDPU9Data, with a ServiceResponse reply.
    /// </summary>
    public class GetDPU9DataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetDPU9DataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public delegate void SaveCategoryMasterDetailsCompletedEventHandler(object sender, SaveCategoryMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// SaveCategoryMasterDetails returns a string. Its position before the Get class has no effect,
    /// because each pair is tied by type names, not by order in the file.
    /// </summary>
    public class SaveCategoryMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveCategoryMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetCategoryMasterDetailsCompletedEventHandler(object sender, GetCategoryMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetCategoryMasterDetails, with a ServiceResponse reply.
    /// </summary>
    public class GetCategoryMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetCategoryMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetProductMasterDetailsCompletedEventHandler(object sender, GetProductMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetProductMasterDetails. Like the other master Get classes, it
    /// exposes the reply only through Result and the base-class properties.
    /// </summary>
    public class GetProductMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetProductMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveProductMasterDetailsCompletedEventHandler(object sender, SaveProductMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// SaveProductMasterDetails returns a string from element 0, and a non-string element throws
    /// InvalidCastException.
    /// </summary>
    public class SaveProductMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveProductMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetStatusMasterDetailsCompletedEventHandler(object sender, GetStatusMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetStatusMasterDetails, with a ServiceResponse reply.
    /// </summary>
    public class GetStatusMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetStatusMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveStatusMasterDetailsCompletedEventHandler(object sender, SaveStatusMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// SaveStatusMasterDetails returns a string, while the status Get above returns a
    /// ServiceResponse.
    /// </summary>
    public class SaveStatusMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveStatusMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetSubStatusMasterDetailsCompletedEventHandler(object sender, GetSubStatusMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetSubStatusMasterDetails. Its type is distinct from the status
    /// master class, so their handlers cannot be swapped.
    /// </summary>
    public class GetSubStatusMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetSubStatusMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveSubStatusMasterDetailsCompletedEventHandler(object sender, SaveSubStatusMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// SaveSubStatusMasterDetails returns a string.
    /// </summary>
    public class SaveSubStatusMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveSubStatusMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetEducationMasterDetailsCompletedEventHandler(object sender, GetEducationMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetEducationMasterDetails, with a ServiceResponse reply.
    /// </summary>
    public class GetEducationMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetEducationMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveEducationMasterDetailsCompletedEventHandler(object sender, SaveEducationMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// SaveEducationMasterDetails returns a string taken from element 0.
    /// </summary>
    public class SaveEducationMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveEducationMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetNationalityMasterDetailsCompletedEventHandler(object sender, GetNationalityMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetNationalityMasterDetails, with a ServiceResponse reply.
    /// </summary>
    public class GetNationalityMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetNationalityMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveNationalityMasterDetailsCompletedEventHandler(object sender, SaveNationalityMasterDetailsCompletedEventArgs e);
    
    /// <summary>
    /// SaveNationalityMasterDetails returns a string. A null results array makes Result throw
    /// NullReferenceException.
    /// </summary>
    public class SaveNationalityMasterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveNationalityMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetLanguageLookupCompletedEventHandler(object sender, GetLanguageLookupCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetLanguageLookup, with a ServiceResponse reply.
    /// </summary>
    public class GetLanguageLookupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetLanguageLookupCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveLanguageLookupCompletedEventHandler(object sender, SaveLanguageLookupCompletedEventArgs e);
    
    /// <summary>
    /// SaveLanguageLookup returns a string.
    /// </summary>
    public class SaveLanguageLookupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveLanguageLookupCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetAnnualLookupCompletedEventHandler(object sender, GetAnnualLookupCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetAnnualLookup, with a ServiceResponse reply.
    /// </summary>
    public class GetAnnualLookupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetAnnualLookupCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveAnnualLookupCompletedEventHandler(object sender, SaveAnnualLookupCompletedEventArgs e);
    
    /// <summary>
    /// SaveAnnualLookup returns a string, following the same Get-returns-ServiceResponse,
    /// Save-returns-string split as the lookup pair above.
    /// </summary>
    public class SaveAnnualLookupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveAnnualLookupCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetBillingFrequencyMasterCompletedEventHandler(object sender, GetBillingFrequencyMasterCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetBillingFrequencyMaster, with a ServiceResponse reply.
    /// </summary>
    public class GetBillingFrequencyMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetBillingFrequencyMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveBillingFrequencyMasterCompletedEventHandler(object sender, SaveBillingFrequencyMasterCompletedEventArgs e);
    
    /// <summary>
    /// SaveBillingFrequencyMaster returns a string.
    /// </summary>
    public class SaveBillingFrequencyMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveBillingFrequencyMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetCaseModeMasterCompletedEventHandler(object sender, GetCaseModeMasterCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetCaseModeMaster, with a ServiceResponse reply.
    /// </summary>
    public class GetCaseModeMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetCaseModeMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveCaseModeMasterCompletedEventHandler(object sender, SaveCaseModeMasterCompletedEventArgs e);
    
    /// <summary>
    /// SaveCaseModeMaster returns a string taken from element 0.
    /// </summary>
    public class SaveCaseModeMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveCaseModeMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetPreferedDPMasterCompletedEventHandler(object sender, GetPreferedDPMasterCompletedEventArgs e);
    
    /// <summary>
    /// Completion arguments for GetPreferedDPMaster, a name spelled as the operation is declared.
    /// The reply is a ServiceResponse.
    /// </summary>
    public class GetPreferedDPMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetPreferedDPMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // As elsewhere, the cast runs on every read and does not check Error first. Test
                // e.Error before dereferencing the returned ServiceResponse.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
