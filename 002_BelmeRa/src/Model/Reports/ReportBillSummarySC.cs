/*
 * Holds a bill summary's values as a data contract: a bill number as both string and int, client
 * id and name, three dates, four int amounts, a family code and a fee description. Each value is
 * written through SetValue, and no member is computed from another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// The class passes itself as ModelBase's type argument, like the other classes here.
    /// </summary>
    [DataContract]
    public class ReportBillSummarySC : ModelBase<ReportBillSummarySC>
    {
        /// <summary>
        /// CBILLNUMBER and NBILLNUMBER are separate members; assigning one leaves the other
        /// unchanged.
        /// </summary>
        private string _CBILLNUMBER;
        [DataMember]
        public string CBILLNUMBER
        {
            get { return _CBILLNUMBER; }
            set { SetValue(ref _CBILLNUMBER, value, "CBILLNUMBER"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// The three dates are non-nullable, so a missing date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _DBILLDATE;
        [DataMember]
        public DateTime DBILLDATE
        {
            get { return _DBILLDATE; }
            set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }

        private DateTime _DENDTRANSACTIONDATE;
        [DataMember]
        public DateTime DENDTRANSACTIONDATE
        {
            get { return _DENDTRANSACTIONDATE; }
            set { SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE"); }
        }

        private DateTime _DSTARTTRANSACTIONDATE;
        [DataMember]
        public DateTime DSTARTTRANSACTIONDATE
        {
            get { return _DSTARTTRANSACTIONDATE; }
            set { SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE"); }
        }

        /// <summary>
        /// Amounts are int and hold whole units only; a decimal has to be converted first, and a
        /// cast truncates, for example (int)12.75m gives 12.
        /// </summary>
        private int _NBILLAMOUNT;
        [DataMember]
        public int NBILLAMOUNT
        {
            get { return _NBILLAMOUNT; }
            set { SetValue(ref _NBILLAMOUNT, value, "NBILLAMOUNT"); }
        }

        private int _NBILLNUMBER;
        [DataMember]
        public int NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }

        private int _NCDSLAMOUNT;
        [DataMember]
        public int NCDSLAMOUNT
        {
            get { return _NCDSLAMOUNT; }
            set { SetValue(ref _NCDSLAMOUNT, value, "NCDSLAMOUNT"); }
        }

        private int _NTOTALVALUATION;
        [DataMember]
        public int NTOTALVALUATION
        {
            get { return _NTOTALVALUATION; }
            set { SetValue(ref _NTOTALVALUATION, value, "NTOTALVALUATION"); }
        }

        /// <summary>
        /// NBALANCEAMOUNT is stored, not computed: nothing here derives it from NBILLAMOUNT or any
        /// other amount.
        /// </summary>
        private int _NBALANCEAMOUNT;
        [DataMember]
        public int NBALANCEAMOUNT
        {
            get { return _NBALANCEAMOUNT; }
            set { SetValue(ref _NBALANCEAMOUNT, value, "NBALANCEAMOUNT"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }
    }
}
