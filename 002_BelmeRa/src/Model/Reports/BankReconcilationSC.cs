/*
 * Serves as the element type of the four lists in BankReconcilationReportSC. It holds ten
 * data-contract properties, seven strings plus a date, an int and a long, each backed by a private
 * field and set through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class BankReconcilationSC : ModelBase<BankReconcilationSC>
    {
        private string _CACCOUNTCODE;
        [DataMember]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CCHEQUE;
        [DataMember]
        public string CCHEQUE
        {
            get { return _CCHEQUE; }
            set { SetValue(ref _CCHEQUE, value, "CCHEQUE"); }
        }

        private string _CNARRATION;
        [DataMember]
        public string CNARRATION
        {
            get { return _CNARRATION; }
            set { SetValue(ref _CNARRATION, value, "CNARRATION"); }
        }

        private string _CVOUCHERNO;
        [DataMember]
        public string CVOUCHERNO
        {
            get { return _CVOUCHERNO; }
            set { SetValue(ref _CVOUCHERNO, value, "CVOUCHERNO"); }
        }

        /// <summary>
        /// Non-nullable, so a row without a date reads DateTime.MinValue.
        /// </summary>
        private DateTime _DVOUCHERDATE;
        [DataMember]
        public DateTime DVOUCHERDATE
        {
            get { return _DVOUCHERDATE; }
            set { SetValue(ref _DVOUCHERDATE, value, "DVOUCHERDATE"); }
        }

        /// <summary>
        /// An int whose values are given no meaning in this class; it reads 0 when unset.
        /// </summary>
        private int _NFLAG;
        [DataMember]
        public int NFLAG
        {
            get { return _NFLAG; }
            set { SetValue(ref _NFLAG, value, "NFLAG"); }
        }

        /// <summary>
        /// A long, so only whole numbers fit; casting 1250.75 to long gives 1250, dropping the
        /// fraction rather than rounding.
        /// </summary>
        private long _NVOUCHERAMT;
        [DataMember]
        public long NVOUCHERAMT
        {
            get { return _NVOUCHERAMT; }
            set { SetValue(ref _NVOUCHERAMT, value, "NVOUCHERAMT"); }
        }

        /// <summary>
        /// AGACTYPENAME and MSTACCOUNT come after the numeric fields but, like the other strings,
        /// read null until set.
        /// </summary>
        private string _AGACTYPENAME;
        [DataMember]
        public string AGACTYPENAME
        {
            get { return _AGACTYPENAME; }
            set { SetValue(ref _AGACTYPENAME, value, "AGACTYPENAME"); }
        }

        private string _MSTACCOUNT;
        [DataMember]
        public string MSTACCOUNT
        {
            get { return _MSTACCOUNT; }
            set { SetValue(ref _MSTACCOUNT, value, "MSTACCOUNT"); }
        }
    }
}
