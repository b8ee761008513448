/*
 * Carries one row of report output through a data contract. Client fields, issuer fields,
 * quantities, holding totals, dates and a firm number each sit in a backing field set through
 * ModelBase's SetValue. The members are independent: no quantity is summed into another, and no
 * date is checked against the range the row also carries. Ints and decimals start at 0, strings at
 * null and dates at DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ExceptionalReportSC : ModelBase<ExceptionalReportSC>
    {
        /// <summary>
        /// CCLIENTBOID is an int here, but DirectCDSLReportSC and ExtraChargesBifurcationReportSC
        /// declare it as a string. Text like "00123" becomes 123 here, losing its leading zeros.
        /// Any value longer than ten digits cannot fit at all.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CISCX;
        [DataMember]
        public string CISCX
        {
            get { return _CISCX; }
            set { SetValue(ref _CISCX, value, "CISCX"); }
        }

        private string _RELATIONSHIP;
        [DataMember]
        public string RELATIONSHIP
        {
            get { return _RELATIONSHIP; }
            set { SetValue(ref _RELATIONSHIP, value, "RELATIONSHIP"); }
        }

        private string _CBENEFICIARYACCOUNTID;
        [DataMember]
        public string CBENEFICIARYACCOUNTID
        {
            get { return _CBENEFICIARYACCOUNTID; }
            set { SetValue(ref _CBENEFICIARYACCOUNTID, value, "CBENEFICIARYACCOUNTID"); }
        }

        /// <summary>
        /// TCLIENTADD1 and TCLIENTADD2 are declared far apart. Output follows name order, so they
        /// still serialize next to each other.
        /// </summary>
        private string _TCLIENTADD1;
        [DataMember]
        public string TCLIENTADD1
        {
            get { return _TCLIENTADD1; }
            set { SetValue(ref _TCLIENTADD1, value, "TCLIENTADD1"); }
        }

        private string _KISNCATEGORY;
        [DataMember]
        public string KISNCATEGORY
        {
            get { return _KISNCATEGORY; }
            set { SetValue(ref _KISNCATEGORY, value, "KISNCATEGORY"); }
        }

        /// <summary>
        /// An unset DAUTHORISATIONMAPDATE serializes as DateTime.MinValue, not as an absent value.
        /// </summary>
        private DateTime _DAUTHORISATIONMAPDATE;
        [DataMember]
        public DateTime DAUTHORISATIONMAPDATE
        {
            get { return _DAUTHORISATIONMAPDATE; }
            set { SetValue(ref _DAUTHORISATIONMAPDATE, value, "DAUTHORISATIONMAPDATE"); }
        }

        /// <summary>
        /// CISNI_NUM and CISNI are separate strings, and neither is derived from the other.
        /// </summary>
        private string _CISNI_NUM;
        [DataMember]
        public string CISNI_NUM
        {
            get { return _CISNI_NUM; }
            set { SetValue(ref _CISNI_NUM, value, "CISNI_NUM"); }
        }

        private string _CISNI;
        [DataMember]
        public string CISNI
        {
            get { return _CISNI; }
            set { SetValue(ref _CISNI, value, "CISNI"); }
        }

        /// <summary>
        /// NISSUERSERIAL is an int with no range check.
        /// </summary>
        private int _NISSUERSERIAL;
        [DataMember]
        public int NISSUERSERIAL
        {
            get { return _NISSUERSERIAL; }
            set { SetValue(ref _NISSUERSERIAL, value, "NISSUERSERIAL"); }
        }

        /// <summary>
        /// QRECEIVED and QMOVEMENT are decimal, so fractional quantities are kept exactly in base
        /// ten. The quantities in DirectCDSLReportSC are double instead.
        /// </summary>
        private decimal _QRECEIVED;
        [DataMember]
        public decimal QRECEIVED
        {
            get { return _QRECEIVED; }
            set { SetValue(ref _QRECEIVED, value, "QRECEIVED"); }
        }

        private decimal _QMOVEMENT;
        [DataMember]
        public decimal QMOVEMENT
        {
            get { return _QMOVEMENT; }
            set { SetValue(ref _QMOVEMENT, value, "QMOVEMENT"); }
        }

        private string _CBT;
        [DataMember]
        public string CBT
        {
            get { return _CBT; }
            set { SetValue(ref _CBT, value, "CBT"); }
        }

        private string _ISSUERDESCRIPTION;
        [DataMember]
        public string ISSUERDESCRIPTION
        {
            get { return _ISSUERDESCRIPTION; }
            set { SetValue(ref _ISSUERDESCRIPTION, value, "ISSUERDESCRIPTION"); }
        }

        private string _FQUALIFIER;
        [DataMember]
        public string FQUALIFIER
        {
            get { return _FQUALIFIER; }
            set { SetValue(ref _FQUALIFIER, value, "FQUALIFIER"); }
        }

        private string _TCLIENTADD2;
        [DataMember]
        public string TCLIENTADD2
        {
            get { return _TCLIENTADD2; }
            set { SetValue(ref _TCLIENTADD2, value, "TCLIENTADD2"); }
        }

        /// <summary>
        /// No code adds QRECEIVED or QMOVEMENT into NHOLDINGSTOT. Each is set on its own and may
        /// not agree with the others.
        /// </summary>
        private decimal _NHOLDINGSTOT;
        [DataMember]
        public decimal NHOLDINGSTOT
        {
            get { return _NHOLDINGSTOT; }
            set { SetValue(ref _NHOLDINGSTOT, value, "NHOLDINGSTOT"); }
        }

        /// <summary>
        /// NSLNO is an int with no uniqueness check, so two rows can carry the same number.
        /// </summary>
        private int _NSLNO;
        [DataMember]
        public int NSLNO
        {
            get { return _NSLNO; }
            set { SetValue(ref _NSLNO, value, "NSLNO"); }
        }

        /// <summary>
        /// DTRANSACTIONDATE is stored beside DFROMDATE and DTODATE, but nothing checks that it
        /// falls inside that range.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private string _CBROKERID;
        [DataMember]
        public string CBROKERID
        {
            get { return _CBROKERID; }
            set { SetValue(ref _CBROKERID, value, "CBROKERID"); }
        }

        private string _CHOLDERNAME;
        [DataMember]
        public string CHOLDERNAME
        {
            get { return _CHOLDERNAME; }
            set { SetValue(ref _CHOLDERNAME, value, "CHOLDERNAME"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
