/*
 * Holds thirteen values as a serializable data contract on ModelBase, which takes this class as
 * its own type argument: four strings, three ints and six doubles. Each setter goes through
 * SetValue with the field by reference and the property name as a string. No accessor computes one
 * value from another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Members serialize in ordinal name order unless an Order is given, so NOPDEBIT comes before
    /// nlevelno because 'N' sorts before 'n', whatever the declaration order.
    /// </summary>
    [DataContract]
    public class TrialBalanceReportSC : ModelBase<TrialBalanceReportSC>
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

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        /// <summary>
        /// The amounts are doubles, so binary rounding applies. Adding 0.1 and 0.2 gives
        /// 0.30000000000000004, so totals built from these members can differ from decimal
        /// arithmetic in the last digits.
        /// </summary>
        private double _NCRAMT;
        [DataMember]
        public double NCRAMT
        {
            get { return _NCRAMT; }
            set { SetValue(ref _NCRAMT, value, "NCRAMT"); }
        }

        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private double _NDRAMT;
        [DataMember]
        public double NDRAMT
        {
            get { return _NDRAMT; }
            set { SetValue(ref _NDRAMT, value, "NDRAMT"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// NNETCRAMT and NNETDRAMT are stored as given. Nothing here derives them from the other
        /// amount members, so they hold whatever the producer set.
        /// </summary>
        private double _NNETCRAMT;
        [DataMember]
        public double NNETCRAMT
        {
            get { return _NNETCRAMT; }
            set { SetValue(ref _NNETCRAMT, value, "NNETCRAMT"); }
        }

        private double _NNETDRAMT;
        [DataMember]
        public double NNETDRAMT
        {
            get { return _NNETDRAMT; }
            set { SetValue(ref _NNETDRAMT, value, "NNETDRAMT"); }
        }

        private double _NOPCREDIT;
        [DataMember]
        public double NOPCREDIT
        {
            get { return _NOPCREDIT; }
            set { SetValue(ref _NOPCREDIT, value, "NOPCREDIT"); }
        }

        private double _NOPDEBIT;
        [DataMember]
        public double NOPDEBIT
        {
            get { return _NOPDEBIT; }
            set { SetValue(ref _NOPDEBIT, value, "NOPDEBIT"); }
        }

        /// <summary>
        /// nlevelno is the only lowercase name in this class. Data member names are case-sensitive,
        /// so the other side must use exactly this casing.
        /// </summary>
        private int _nlevelno;
        [DataMember]
        public int nlevelno
        {
            get { return _nlevelno; }
            set { SetValue(ref _nlevelno, value, "nlevelno"); }
        }
    }
}
