/*
 * Defines client-side types for a report configuration service. FaultDetail is a serializable data
 * contract that carries error details, and seven completed-event argument classes hand back the
 * byte array produced by asynchronous report calls. FaultDetail keeps each member in a private
 * field and raises PropertyChanged only when a setter actually changes that field. Members it does
 * not declare go into ExtensionData, so they survive a round trip. Each event args class stores
 * the raw results array it is given. When Result is read, it first rethrows any error or
 * cancellation recorded in the base class and then casts the first element to a byte array.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace BelmeRa.ReportConfigurationRef {
    /// <summary>
    /// The Namespace and Name given here decide which incoming XML binds to this class. Renaming
    /// the C# class leaves the wire contract unchanged, but editing these values stops faults sent
    /// by the service from deserializing into it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Model", Name = "FaultDetail")]
    public class FaultDetail : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds members that arrive in a message but are not declared here, so
        /// IExtensibleDataObject can write them back out unchanged. NonSerialized keeps this field
        /// out of the binary serialization that SerializableAttribute enables.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// OptionalField lets binary deserialization accept a stream that lacks this field, leaving
        /// it null; every other data field below carries the same attribute.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailsField;
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExceptionDetailsField;
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExceptionMessageField;
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExceptionStackTraceField;
        /// <summary>
        /// ExceptionType is the only member that is not a string, and its setter compares with
        /// Equals rather than by reference.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExceptionType ExceptionTypeField;
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HeaderField;
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogErrorField;
        /// <summary>
        /// Backing delegate for PropertyChanged. It is changed only by the lock-free add and remove
        /// accessors below and read once per RaisePropertyChanged call.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        /// <summary>
        /// Hidden from designer property grids; the data contract serializer fills and reads it
        /// through IExtensibleDataObject, not as a data member.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Details {
            get {
                return this.DetailsField;
            }
            set {
                // Compares by reference, so assigning a different string with the same text still
                // counts as a change and raises PropertyChanged. Assigning the same instance
                // again, or null over null, raises nothing, and the other string setters follow
                // the same rule.
                if ((object.ReferenceEquals(this.DetailsField, value) != true)) {
                    this.DetailsField = value;
                    this.RaisePropertyChanged("Details");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExceptionDetails {
            get {
                return this.ExceptionDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.ExceptionDetailsField, value) != true)) {
                    this.ExceptionDetailsField = value;
                    this.RaisePropertyChanged("ExceptionDetails");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExceptionMessage {
            get {
                return this.ExceptionMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ExceptionMessageField, value) != true)) {
                    this.ExceptionMessageField = value;
                    this.RaisePropertyChanged("ExceptionMessage");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExceptionStackTrace {
            get {
                return this.ExceptionStackTraceField;
            }
            set {
                if ((object.ReferenceEquals(this.ExceptionStackTraceField, value) != true)) {
                    this.ExceptionStackTraceField = value;
                    this.RaisePropertyChanged("ExceptionStackTrace");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ExceptionType ExceptionType {
            get {
                return this.ExceptionTypeField;
            }
            set {
                // Equals decides whether the value changed, so assigning a value equal to the
                // current one sends no notification.
                if ((this.ExceptionTypeField.Equals(value) != true)) {
                    this.ExceptionTypeField = value;
                    this.RaisePropertyChanged("ExceptionType");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Header {
            get {
                return this.HeaderField;
            }
            set {
                if ((object.ReferenceEquals(this.HeaderField, value) != true)) {
                    this.HeaderField = value;
                    this.RaisePropertyChanged("Header");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LogError {
            get {
                return this.LogErrorField;
            }
            set {
                if ((object.ReferenceEquals(this.LogErrorField, value) != true)) {
                    this.LogErrorField = value;
                    this.RaisePropertyChanged("LogError");
                }
            }
        }
        /// <summary>
        /// Subscribing works without a lock. Each pass takes a snapshot, builds a new combined
        /// delegate from it and installs that delegate only if the field still holds the snapshot,
        /// retrying otherwise, so two threads subscribing at once cannot drop either handler.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                global::System.ComponentModel.PropertyChangedEventHandler d = propertyChangedHandler;
                global::System.ComponentModel.PropertyChangedEventHandler e;
                do {
                    e = d;
                    global::System.ComponentModel.PropertyChangedEventHandler g = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(e, value)));
                    // CompareExchange returns what the field held before the attempt. If that
                    // differs from e, another thread changed the field in the meantime, so d
                    // becomes the fresh snapshot and the loop runs again.
                    d = global::System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, g, e);
                }
                while ((object.ReferenceEquals(d, e) != true));
            }
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler d = propertyChangedHandler;
                global::System.ComponentModel.PropertyChangedEventHandler e;
                do {
                    e = d;
                    // Delegate.Remove returns e unchanged when value was never subscribed, and
                    // null when it removes the last handler; either result is installed the same
                    // way.
                    global::System.ComponentModel.PropertyChangedEventHandler g = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(e, value)));
                    d = global::System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, g, e);
                }
                while ((object.ReferenceEquals(d, e) != true));
            }
        }
        /// <summary>
        /// Reading the field once into a local means a handler removed on another thread between
        /// the null check and the call cannot make the invocation hit null. With no subscribers, no
        /// event args are allocated.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler d = propertyChangedHandler;
            if ((d != null)) {
                d(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Carries the outcome of the asynchronous RTADematPendReportConfiguration call. The results
    /// array is stored as passed, and its first element is expected to be the byte array the
    /// service returned.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RTADematPendReportConfigurationCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public RTADematPendReportConfigurationCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result {
            get {
                // RaiseExceptionIfNecessary throws InvalidOperationException when Cancelled is set
                // and TargetInvocationException wrapping Error when the call failed, so the cast
                // below runs only for a call that completed without error.
                base.RaiseExceptionIfNecessary();
                // A null first element gives a null array, and an element of any other type throws
                // InvalidCastException. A null or empty results array throws before the cast is
                // reached.
                return ((byte[])(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Same pattern as the class above, for AccountOpeningAndWelcomeLetterConfiguration: the
    /// constructor only stores results, and all checking waits until Result is read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AccountOpeningAndWelcomeLetterConfigurationCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public AccountOpeningAndWelcomeLetterConfigurationCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result {
            get {
                // A failed or cancelled call rethrows here every time Result is read, not when the
                // event args are built.
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of RTADematSetupReportConfiguration, with the byte array again taken from
    /// results[0].
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RTADematSetupReportConfigurationCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public RTADematSetupReportConfigurationCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of RTADematRejLetReportConfiguration; like its siblings, it keeps a reference to the
    /// array it was given rather than a copy.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RTADematRejLetReportConfigurationCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public RTADematRejLetReportConfigurationCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of DematClientRejectionReportConfiguration; Result behaves exactly as in the classes
    /// above.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DematClientRejectionReportConfigurationCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DematClientRejectionReportConfigurationCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of ClientPledgeRequestLetterReportConfiguration, exposing only results[0] as a byte
    /// array even if the array holds more elements.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ClientPledgeRequestLetterReportConfigurationCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public ClientPledgeRequestLetterReportConfigurationCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of DematSetupLetterConfiguration. UserState, inherited from the base class, returns
    /// whatever token the caller passed when starting the call, which lets one handler tell
    /// concurrent requests apart.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DematSetupLetterConfigurationCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DematSetupLetterConfigurationCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
}
