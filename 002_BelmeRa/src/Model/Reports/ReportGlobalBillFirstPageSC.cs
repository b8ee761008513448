/*
 * Declares one row type made of bool, double, string and byte-array members, each a DataMember
 * whose setter calls SetValue with the property name as a literal. The amounts are double, not
 * decimal, so they carry binary rounding: 0.1 + 0.2 gives 0.30000000000000004. Totals built from
 * them therefore need rounding before display or equality checks. No getter sums or derives
 * anything, so QUANTITYTOTAL, BILLNETAMOUNT and the tax members hold only what was assigned.
 */
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// One row of a global bill's first page (GlobalBillMainSC.ReportGlobalBillFirstPageSC): the charge and balance
    /// lines that the bill reports sum by group, type and column heading.
    /// </summary>
    [DataContract]
    public class ReportGlobalBillFirstPageSC : ModelBase<ReportGlobalBillFirstPageSC>
    {
        /// <summary>
        /// bool starts as false, so a row that never sets SHOWBALANCECARRIEDOVER reads as not
        /// showing it.
        /// </summary>
        private bool _SHOWBALANCECARRIEDOVER;
        [DataMember]
        public bool SHOWBALANCECARRIEDOVER
        {
            get { return _SHOWBALANCECARRIEDOVER; }
            set { SetValue(ref _SHOWBALANCECARRIEDOVER, value, "SHOWBALANCECARRIEDOVER"); }
        }

        private double _QUANTITYTOTAL;
        [DataMember]
        public double QUANTITYTOTAL
        {
            get { return _QUANTITYTOTAL; }
            set { SetValue(ref _QUANTITYTOTAL, value, "QUANTITYTOTAL"); }
        }

        private double _BILLOPENBALANCE;
        [DataMember]
        public double BILLOPENBALANCE
        {
            get { return _BILLOPENBALANCE; }
            set { SetValue(ref _BILLOPENBALANCE, value, "BILLOPENBALANCE"); }
        }

        private double _BILLNETAMOUNT;
        [DataMember]
        public double BILLNETAMOUNT
        {
            get { return _BILLNETAMOUNT; }
            set { SetValue(ref _BILLNETAMOUNT, value, "BILLNETAMOUNT"); }
        }

        private double _NOTHERCHRGS;
        [DataMember]
        public double NOTHERCHRGS
        {
            get { return _NOTHERCHRGS; }
            set { SetValue(ref _NOTHERCHRGS, value, "NOTHERCHRGS"); }
        }

        /// <summary>
        /// The mixed casing of GROUP, Type, Value and COLUMN_HEADED is also their serialized names,
        /// so case matters to anything that reads this contract.
        /// </summary>
        private string _GROUP;
        [DataMember]
        public string GROUP
        {
            get { return _GROUP; }
            set { SetValue(ref _GROUP, value, "GROUP"); }
        }

        private double _TransAmtSC;
        [DataMember]
        public double TransAmtSC
        {
            get { return _TransAmtSC; }
            set { SetValue(ref _TransAmtSC, value, "TransAmtSC"); }
        }

        private string _Type;
        [DataMember]
        public string Type
        {
            get { return _Type; }
            set { SetValue(ref _Type, value, "Type"); }
        }

        private double _Value;
        [DataMember]
        public double Value
        {
            get { return _Value; }
            // Inside this setter, lower-case value is the incoming argument and Value is the
            // property; the field written is _Value.
            set { SetValue(ref _Value, value, "Value"); }
        }

        private string _COLUMN_HEADED;
        [DataMember]
        public string COLUMN_HEADED
        {
            get { return _COLUMN_HEADED; }
            set { SetValue(ref _COLUMN_HEADED, value, "COLUMN_HEADED"); }
        }

        private double _AMOUNT;
        [DataMember]
        public double AMOUNT
        {
            get { return _AMOUNT; }
            set { SetValue(ref _AMOUNT, value, "AMOUNT"); }
        }

        private string _CACTIVESCHEMESTAX;
        [DataMember]
        public string CACTIVESCHEMESTAX
        {
            get { return _CACTIVESCHEMESTAX; }
            set { SetValue(ref _CACTIVESCHEMESTAX, value, "CACTIVESCHEMESTAX"); }
        }

        /// <summary>
        /// No tax arithmetic is done here; NSERVICETAXKERALAPERCENT and SERVICETAXCENTER are read
        /// back exactly as stored.
        /// </summary>
        private double _NSERVICETAXKERALAPERCENT;
        [DataMember]
        public double NSERVICETAXKERALAPERCENT
        {
            get { return _NSERVICETAXKERALAPERCENT; }
            set { SetValue(ref _NSERVICETAXKERALAPERCENT, value, "NSERVICETAXKERALAPERCENT"); }
        }

        private double _SERVICETAXCENTER;
        [DataMember]
        public double SERVICETAXCENTER
        {
            get { return _SERVICETAXCENTER; }
            set { SetValue(ref _SERVICETAXCENTER, value, "SERVICETAXCENTER"); }
        }

        /// <summary>
        /// byte[] is a reference type, so the getter returns the stored array itself. Writing into
        /// the returned array changes this row's bytes without a setter call, and an unset member
        /// is null.
        /// </summary>
        private byte[] _PSIGNEDQRCODE;
        [DataMember]
        public byte[] PSIGNEDQRCODE
        {
            get { return _PSIGNEDQRCODE; }
            set { SetValue(ref _PSIGNEDQRCODE, value, "PSIGNEDQRCODE"); }
        }

        /// <summary>
        /// CACKNOWLEDGEMENTNUMBER is a string, so leading zeros and non-digit characters survive as
        /// given.
        /// </summary>
        private string _CACKNOWLEDGEMENTNUMBER;
        [DataMember]
        public string CACKNOWLEDGEMENTNUMBER
        {
            get { return _CACKNOWLEDGEMENTNUMBER; }
            set { SetValue(ref _CACKNOWLEDGEMENTNUMBER, value, "CACKNOWLEDGEMENTNUMBER"); }
        }

        /// <summary>
        /// NPREVBAL and NTXNAMOUNT are separate doubles beside BILLOPENBALANCE and TransAmtSC, and
        /// nothing here ties a value in one to the other.
        /// </summary>
        private double _NPREVBAL;
        [DataMember]
        public double NPREVBAL
        {
            get { return _NPREVBAL; }
            set { SetValue(ref _NPREVBAL, value, "NPREVBAL"); }
        }

        private double _NTXNAMOUNT;
        [DataMember]
        public double NTXNAMOUNT
        {
            get { return _NTXNAMOUNT; }
            set { SetValue(ref _NTXNAMOUNT, value, "NTXNAMOUNT"); }
        }
    }
}
