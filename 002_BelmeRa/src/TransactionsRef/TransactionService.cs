/*
 * Carries the outcome of asynchronous service operations to the handlers that consume them. Every
 * class here derives from AsyncCompletedEventArgs and passes the error, cancellation flag and
 * caller state straight to that base. Each class also keeps the raw object array of results it was
 * built with, and its Result property reads only the first element, cast to one fixed type: a
 * string, a bool, a ServiceResponse, a string and DateTime tuple, or a typed list. No class checks
 * the array, so its length and element types must match what Result expects; a mismatch only shows
 * up when Result is read.
 */
namespace BelmeRa.TransactionsRef
{
    using System;

    /// <summary>
    /// Completion data for the Remat verify/unverify save; the first result is read back as a
    /// string.
    /// </summary>
    public class SaveRematVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Keeps the reference passed to the constructor rather than a copy, so any later writes to
        /// that array by its creator show up through Result.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The error, cancelled and userState arguments go to the base unchanged, which exposes
        /// them as Error, Cancelled and UserState. The results argument may be null here, because
        /// nothing looks at it until Result is read.
        /// </summary>
        public SaveRematVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Reads element zero on every access. A null array throws NullReferenceException, an empty
        /// array throws IndexOutOfRangeException, and a non-string element throws
        /// InvalidCastException. A null element simply returns null.
        /// </summary>
        public string Result
        {
            // The getter does not look at Error or Cancelled, so it returns whatever the array
            // holds even when the base reports a failed or cancelled call. Handlers that care
            // about those states check them before reading Result.
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as the class above, but its first result is a ServiceResponse model object
    /// instead of a primitive.
    /// </summary>
    public class GetDestatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// The same unvalidated array that every class in this file keeps; only index zero is ever
        /// read.
        /// </summary>
        private object[] results;

        public GetDestatCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// The cast is a reference conversion. A null element comes back as null, and any object
        /// that is neither a ServiceResponse nor derived from it throws InvalidCastException.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is a bool here, which changes how bad input fails compared with the string-returning
    /// classes.
    /// </summary>
    public class CheckDestatDRFNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public CheckDestatDRFNoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Unboxing to bool means a null first element throws NullReferenceException instead of
        /// giving a value. A boxed value of another type, even an int such as 1, throws
        /// InvalidCastException. So this property never gives handlers an "unknown" answer.
        /// </summary>
        public bool Result
        {
            get
            {
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save counterpart of GetDestatCompletedEventArgs. Its Result is a plain string, not a
    /// ServiceResponse.
    /// </summary>
    public class SaveDestatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public SaveDestatCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// A null first element returns null, so a handler must tell null apart from an empty
        /// string itself.
        /// </summary>
        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Verify/unverify read for Destat. Its Result has the same ServiceResponse type as
    /// GetDestatCompletedEventArgs, but the two classes are separate types and cannot stand in for
    /// each other.
    /// </summary>
    public class GetDestatVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetDestatVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Pairs with the class above: the read returns a ServiceResponse, while this save returns a
    /// string.
    /// </summary>
    public class SaveDestatVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public SaveDestatVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is a ServiceResponse; the cast rules match those of GetDestatCompletedEventArgs.
    /// </summary>
    public class GetRestatDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetRestatDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-returning save for Restat, built the same way as SaveDestatCompletedEventArgs.
    /// </summary>
    public class SaveRestatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public SaveRestatCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse read for the Restat verify/unverify step.
    /// </summary>
    public class GetRestatVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetRestatVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-returning save that closes the Restat verify/unverify pair.
    /// </summary>
    public class SaveRestatVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public SaveRestatVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The only class here whose Result is a pair: a string and a DateTime packed into a Tuple.
    /// </summary>
    public class CheckInstructionEntryDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public CheckInstructionEntryDateCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// A null first element returns a null tuple, so check it before reading Item1 or Item2.
        /// The DateTime inside is a value type and is never null itself. A Tuple&lt;DateTime,
        /// string&gt;, with its parts in the other order, is a different type and fails the cast.
        /// </summary>
        public System.Tuple<string, System.DateTime> Result
        {
            get
            {
                return ((System.Tuple<string, System.DateTime>)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The only Save-prefixed class in this file whose Result is a ServiceResponse. Every other
    /// Save class returns a string.
    /// </summary>
    public class SaveInstructionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public SaveInstructionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Handlers written for the string-returning Save classes cannot be reused here, because
        /// this cast yields a ServiceResponse.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse-returning read for instruction details.
    /// </summary>
    public class GetInstructionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetInstructionDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as GetInstructionDetailsCompletedEventArgs, kept as a separate type for the POA
    /// variant.
    /// </summary>
    public class GetPOAInstructionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetPOAInstructionDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is a ServiceResponse, cast from the first array element like the other
    /// ServiceResponse classes.
    /// </summary>
    public class GetImportPOAInstCSVCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetImportPOAInstCSVCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Sibling of the POA import class above; same result type, different event args type.
    /// </summary>
    public class GetImportNormalInstCSVCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetImportNormalInstCSVCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is a single string; a null element is passed through as null.
    /// </summary>
    public class GetNSDLDPNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetNSDLDPNameCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same string shape as GetNSDLDPNameCompletedEventArgs.
    /// </summary>
    public class GetCMIDNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetCMIDNameCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is a List&lt;string&gt;, the first of the two list-returning classes in this file.
    /// </summary>
    public class GetEarlyPayInBOIDAndCMIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetEarlyPayInBOIDAndCMIDCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// The cast hands back the same list instance, not a copy. A handler that adds or removes
        /// items changes what every later reader of Result sees. The element must be exactly a
        /// List&lt;string&gt;; an array of strings fails the cast.
        /// </summary>
        public System.Collections.Generic.List<string> Result
        {
            get
            {
                return ((System.Collections.Generic.List<string>)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-returning check.
    /// </summary>
    public class CheckCMIDDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public CheckCMIDDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-returning check, built the same way as CheckCMIDDetailsCompletedEventArgs.
    /// </summary>
    public class CheckSettlementDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public CheckSettlementDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is a list of ISINDetailsSC model objects.
    /// </summary>
    public class CheckISINDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public CheckISINDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// The cast needs exactly List&lt;ISINDetailsSC&gt;. An array or another collection of the
        /// same items throws InvalidCastException. An empty list is returned as it is, and a null
        /// element returns null, so handlers must treat "no list" and "no items" as separate cases.
        /// </summary>
        public System.Collections.Generic.List<BelmeRa.Model.ISINDetailsSC> Result
        {
            get
            {
                return ((System.Collections.Generic.List<BelmeRa.Model.ISINDetailsSC>)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse read used for slip reconciliation.
    /// </summary>
    public class GetSlipReconciliationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetSlipReconciliationCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse read for slip grid data, separate from the reconciliation read above.
    /// </summary>
    public class GetSlipGridDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetSlipGridDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-returning save that goes with the slip reads above.
    /// </summary>
    public class SaveSlipRecoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public SaveSlipRecoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse read for instruction status details.
    /// </summary>
    public class GetInstructionsStatusDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetInstructionsStatusDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse read for the instruction status grid.
    /// </summary>
    public class GetInstructionStatusGridCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetInstructionStatusGridCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse read for BO holding details.
    /// </summary>
    public class GetBOHoldingDetailsForLooseSlipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetBOHoldingDetailsForLooseSlipCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The Check-prefixed classes here return many types: bool, string, a tuple, a list and, in
    /// this case, a ServiceResponse. A handler cannot treat them alike.
    /// </summary>
    public class CheckSlipNoForLooseSlipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public CheckSlipNoForLooseSlipCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse read for scan instruction details.
    /// </summary>
    public class GetScanInstructionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetScanInstructionDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-returning save that goes with the scan read above.
    /// </summary>
    public class SaveScanInstructionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public SaveScanInstructionDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Like every string Result here, this only casts; it does not trim or parse the value.
        /// </summary>
        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse read for the instruction verify step.
    /// </summary>
    public class GetInstructionVerifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetInstructionVerifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse read for settlement details. It differs from
    /// CheckSettlementDetailsCompletedEventArgs, whose Result is a string.
    /// </summary>
    public class GetSettlementDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetSettlementDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse read for instruction CMID details. It differs from
    /// CheckCMIDDetailsCompletedEventArgs, whose Result is a string.
    /// </summary>
    public class GetInstructionCMIDDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetInstructionCMIDDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }






    /// <summary>
    /// Bool-returning check, with the same unboxing rules as CheckDestatDRFNoCompletedEventArgs.
    /// </summary>
    public class CheckPRFNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public CheckPRFNoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// A null first element throws NullReferenceException, and a non-bool element throws
        /// InvalidCastException.
        /// </summary>
        public bool Result
        {
            get
            {
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Separate bool-returning type for the margin form of the PRF number check. It cannot stand in
    /// for CheckPRFNoCompletedEventArgs.
    /// </summary>
    public class CheckPRFNoForMarginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public CheckPRFNoForMarginCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                return ((bool)(this.results[0]));
            }
        }
    }





    /// <summary>
    /// String-returning save for the margin pledge verify/unverify details.
    /// </summary>
    public class SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same string shape as the class above, kept as its own type.
    /// </summary>
    public class SavePledgeVerifyUnverifyDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public SavePledgeVerifyUnverifyDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Differs from SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs only in its name. Both
    /// expose a string Result, but the two types cannot be swapped in a handler signature.
    /// </summary>
    public class SaveMarginePledgeVerifyUnverifySDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public SaveMarginePledgeVerifyUnverifySDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse read for unpledge details.
    /// </summary>
    public class GetUnPledgeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetUnPledgeDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get
            {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-returning save that goes with the unpledge read above; it is the last class in this
    /// file.
    /// </summary>
    public class SaveUnPledgeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public SaveUnPledgeDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// The same first-element cast as every other class here, with the same failures: a null
        /// array, an empty array or a non-string element throws, while a null element yields null.
        /// </summary>
        public string Result
        {
            get
            {
                return ((string)(this.results[0]));
            }
        }
    }



}
