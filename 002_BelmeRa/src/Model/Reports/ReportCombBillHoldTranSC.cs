/*
 * Carries eleven data-contract properties for one transaction line of a combined bill. They are
 * ISIN, particulars, settlement type and transaction type text, a transaction date, and six
 * integer counters. Every property writes through the base class's SetValue under its own name.
 * Nothing in the class computes one value from another or checks them against each other.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportCombBillHoldTranSC : ModelBase<ReportCombBillHoldTranSC>
    {
        private string _CISIN;
        [DataMember]
        public string CISIN
        {
            get { return _CISIN; }
            set { SetValue(ref _CISIN, value, "CISIN"); }
        }

        private string _CPARTICULARS;
        [DataMember]
        public string CPARTICULARS
        {
            get { return _CPARTICULARS; }
            set { SetValue(ref _CPARTICULARS, value, "CPARTICULARS"); }
        }

        private string _CSETTLTYPE;
        [DataMember]
        public string CSETTLTYPE
        {
            get { return _CSETTLTYPE; }
            set { SetValue(ref _CSETTLTYPE, value, "CSETTLTYPE"); }
        }

        private string _CTRATYPE;
        [DataMember]
        public string CTRATYPE
        {
            get { return _CTRATYPE; }
            set { SetValue(ref _CTRATYPE, value, "CTRATYPE"); }
        }

        /// <summary>
        /// A non-nullable DateTime, so a row that never sets it shows DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _DTRANDATE;
        [DataMember]
        public DateTime DTRANDATE
        {
            get { return _DTRANDATE; }
            set { SetValue(ref _DTRANDATE, value, "DTRANDATE"); }
        }

        /// <summary>
        /// NCHARGES and NCLRATE hold whole numbers only. Assigning a decimal or double needs an
        /// explicit cast, and in C# that cast truncates toward zero, so 12.75 becomes 12.
        /// </summary>
        private int _NCHARGES;
        [DataMember]
        public int NCHARGES
        {
            get { return _NCHARGES; }
            set { SetValue(ref _NCHARGES, value, "NCHARGES"); }
        }

        private int _NCLRATE;
        [DataMember]
        public int NCLRATE
        {
            get { return _NCLRATE; }
            set { SetValue(ref _NCLRATE, value, "NCLRATE"); }
        }

        /// <summary>
        /// NDEMAT, NFREE, NPLEDGE and NREMAT are independent counts. The class keeps no total of
        /// them and no check that they add up to anything.
        /// </summary>
        private int _NDEMAT;
        [DataMember]
        public int NDEMAT
        {
            get { return _NDEMAT; }
            set { SetValue(ref _NDEMAT, value, "NDEMAT"); }
        }

        private int _NFREE;
        [DataMember]
        public int NFREE
        {
            get { return _NFREE; }
            set { SetValue(ref _NFREE, value, "NFREE"); }
        }

        private int _NPLEDGE;
        [DataMember]
        public int NPLEDGE
        {
            get { return _NPLEDGE; }
            set { SetValue(ref _NPLEDGE, value, "NPLEDGE"); }
        }

        private int _NREMAT;
        [DataMember]
        public int NREMAT
        {
            get { return _NREMAT; }
            set { SetValue(ref _NREMAT, value, "NREMAT"); }
        }
    }
}
