/*
 * Holds one serializable detail row on ModelBase: int and string identifiers, an output type and
 * description, a fee code and description, a holder and several cPoa strings, and five nullable
 * dates. Each property writes its private field through the inherited SetValue, naming itself in a
 * string, and only the public properties carry DataMember. No member computes or validates a
 * value. The dates stay null and the ints stay 0 until assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class ClientQueryDetailsSC : ModelBase<ClientQueryDetailsSC>
    {
        /// <summary>
        /// CCLIENTBOID is an int here, while DocumentsReceivedSC declares a string member of the
        /// same name, so moving a value between the two needs an explicit conversion.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// CMASTERPOAID is an int whereas cpoaid below is a string, and nothing in this class links
        /// or converts them.
        /// </summary>
        private int _CMASTERPOAID;
        [DataMember]
        public int CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        private string _CSMSOUTPUTDESC;
        [DataMember]
        public string CSMSOUTPUTDESC
        {
            get { return _CSMSOUTPUTDESC; }
            set { SetValue(ref _CSMSOUTPUTDESC, value, "CSMSOUTPUTDESC"); }
        }

        /// <summary>
        /// NSMSOUTPUTTYPE and CSMSOUTPUTDESC are stored separately, and the description is not
        /// derived from the type number here.
        /// </summary>
        private int _NSMSOUTPUTTYPE;
        [DataMember]
        public int NSMSOUTPUTTYPE
        {
            get { return _NSMSOUTPUTTYPE; }
            set { SetValue(ref _NSMSOUTPUTTYPE, value, "NSMSOUTPUTTYPE"); }
        }

        private string _cFeescode;
        [DataMember]
        public string cFeescode
        {
            get { return _cFeescode; }
            set { SetValue(ref _cFeescode, value, "cFeescode"); }
        }

        private string _cFeesdescription;
        [DataMember]
        public string cFeesdescription
        {
            get { return _cFeesdescription; }
            set { SetValue(ref _cFeesdescription, value, "cFeesdescription"); }
        }

        private string _cHolder;
        [DataMember]
        public string cHolder
        {
            get { return _cHolder; }
            set { SetValue(ref _cHolder, value, "cHolder"); }
        }

        private string _cPoaGb;
        [DataMember]
        public string cPoaGb
        {
            get { return _cPoaGb; }
            set { SetValue(ref _cPoaGb, value, "cPoaGb"); }
        }

        private string _cPoaName;
        [DataMember]
        public string cPoaName
        {
            get { return _cPoaName; }
            set { SetValue(ref _cPoaName, value, "cPoaName"); }
        }

        private string _cPoaOp;
        [DataMember]
        public string cPoaOp
        {
            get { return _cPoaOp; }
            set { SetValue(ref _cPoaOp, value, "cPoaOp"); }
        }

        private string _cPoaRem;
        [DataMember]
        public string cPoaRem
        {
            get { return _cPoaRem; }
            set { SetValue(ref _cPoaRem, value, "cPoaRem"); }
        }

        private string _cPoaSt;
        [DataMember]
        public string cPoaSt
        {
            get { return _cPoaSt; }
            set { SetValue(ref _cPoaSt, value, "cPoaSt"); }
        }

        private string _cpoaid;
        [DataMember]
        public string cpoaid
        {
            get { return _cpoaid; }
            set { SetValue(ref _cpoaid, value, "cpoaid"); }
        }

        /// <summary>
        /// The date members are DateTime?, so null marks an unset date. The non-nullable DFROMDATE
        /// and DTODATE in ClientQueryDataSC instead read DateTime.MinValue when unset.
        /// </summary>
        private DateTime? _dFeeFromDate;
        [DataMember]
        public DateTime? dFeeFromDate
        {
            get { return _dFeeFromDate; }
            set { SetValue(ref _dFeeFromDate, value, "dFeeFromDate"); }
        }

        /// <summary>
        /// No check ties dFeeFromDate to dFeeToDate or dFromDate to dToDate, so a to-date earlier
        /// than its from-date is stored as given.
        /// </summary>
        private DateTime? _dFeeToDate;
        [DataMember]
        public DateTime? dFeeToDate
        {
            get { return _dFeeToDate; }
            set { SetValue(ref _dFeeToDate, value, "dFeeToDate"); }
        }

        private DateTime? _dFromDate;
        [DataMember]
        public DateTime? dFromDate
        {
            get { return _dFromDate; }
            set { SetValue(ref _dFromDate, value, "dFromDate"); }
        }

        private DateTime? _dSetupDate;
        [DataMember]
        public DateTime? dSetupDate
        {
            get { return _dSetupDate; }
            set { SetValue(ref _dSetupDate, value, "dSetupDate"); }
        }

        private DateTime? _dToDate;
        [DataMember]
        public DateTime? dToDate
        {
            get { return _dToDate; }
            set { SetValue(ref _dToDate, value, "dToDate"); }
        }
    }
}
