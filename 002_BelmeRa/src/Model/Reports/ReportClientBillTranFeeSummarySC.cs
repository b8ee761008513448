/*
 * Holds sixteen data-contract properties for a client's billed transaction fees. They cover tax
 * and total amounts, branch, family and client identity, the bill number and date, fee code and
 * description, transaction date, ISIN and ISIN name, and quantity, rate and amount. Every setter
 * writes through the base class's SetValue under its own property name. No member is computed from
 * another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportClientBillTranFeeSummarySC : ModelBase<ReportClientBillTranFeeSummarySC>
    {
        /// <summary>
        /// The money and quantity members here are decimal, so base-10 values such as 0.1 are held
        /// exactly, unlike the double amounts in the combined-bill rows.
        /// </summary>
        private decimal _NTAXAMOUNT;
        [DataMember]
        public decimal NTAXAMOUNT
        {
            get { return _NTAXAMOUNT; }
            set { SetValue(ref _NTAXAMOUNT, value, "NTAXAMOUNT"); }
        }

        /// <summary>
        /// NTOTALAMOUNT is stored, not computed: nothing here adds NTAXAMOUNT to NAMOUNT or to any
        /// other member, so the total is only as consistent as the values assigned to it.
        /// </summary>
        private decimal _NTOTALAMOUNT;
        [DataMember]
        public decimal NTOTALAMOUNT
        {
            get { return _NTOTALAMOUNT; }
            set { SetValue(ref _NTOTALAMOUNT, value, "NTOTALAMOUNT"); }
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
        /// The bill number and fee code are ints, and both dates are non-nullable DateTime. An
        /// unset row therefore shows 0 and DateTime.MinValue rather than null, and a genuine 0
        /// cannot be told apart from a missing value.
        /// </summary>
        private int _NBILLNUMBER;
        [DataMember]
        public int NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }

        private DateTime _DBILLDATE;
        [DataMember]
        public DateTime DBILLDATE
        {
            get { return _DBILLDATE; }
            set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }

        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        private string _CTRANFEESDESCRIPTION;
        [DataMember]
        public string CTRANFEESDESCRIPTION
        {
            get { return _CTRANFEESDESCRIPTION; }
            set { SetValue(ref _CTRANFEESDESCRIPTION, value, "CTRANFEESDESCRIPTION"); }
        }

        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        private string _CISIN;
        [DataMember]
        public string CISIN
        {
            get { return _CISIN; }
            set { SetValue(ref _CISIN, value, "CISIN"); }
        }

        private string _CISINNAME;
        [DataMember]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        /// <summary>
        /// No relation between NQUANTITY, NRATE and NAMOUNT is enforced. With quantity 10 and rate
        /// 2.5, NAMOUNT stays whatever was assigned, not 25, unless the assigner supplies that
        /// product itself.
        /// </summary>
        private decimal _NQUANTITY;
        [DataMember]
        public decimal NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private decimal _NRATE;
        [DataMember]
        public decimal NRATE
        {
            get { return _NRATE; }
            set { SetValue(ref _NRATE, value, "NRATE"); }
        }

        private decimal _NAMOUNT;
        [DataMember]
        public decimal NAMOUNT
        {
            get { return _NAMOUNT; }
            set { SetValue(ref _NAMOUNT, value, "NAMOUNT"); }
        }
    }
}
