/*
 * Holds the fields of a voucher record as data-contract members: account, branch, series and
 * description strings, two non-nullable dates, nullable double debit and credit, four double
 * percentages, int firm and invoice numbers, and nullable voucher and bank-reco numbers. Every
 * setter passes its backing field, value and literal property name to the inherited SetValue.
 * Names it shares with JournalVoucherDetailsSC, such as CBALANCEAMOUNT, NINVOICENUMBER and
 * cALLOWINVNo, have the same types there. Debit and credit differ: here they are NDEBIT and
 * NCREDIT as double?, there NJOURNALDEBIT and NJOURNALCREDIT as plain double.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class JournalVoucherSC : ModelBase<JournalVoucherSC>
    {
        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CBALANCEAMOUNT;
        [DataMember]
        public string CBALANCEAMOUNT
        {
            get { return _CBALANCEAMOUNT; }
            set { SetValue(ref _CBALANCEAMOUNT, value, "CBALANCEAMOUNT"); }
        }

        /// <summary>
        /// CBCODE and CBRANCHCODE are separate strings; this type keeps no relation between them.
        /// </summary>
        private string _CBCODE;
        [DataMember]
        public string CBCODE
        {
            get { return _CBCODE; }
            set { SetValue(ref _CBCODE, value, "CBCODE"); }
        }

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// A string debit/credit marker kept beside the nullable NDEBIT and NCREDIT amounts; this
        /// type does not keep them consistent with each other.
        /// </summary>
        private string _CDEBITCREDIT;
        [DataMember]
        public string CDEBITCREDIT
        {
            get { return _CDEBITCREDIT; }
            set { SetValue(ref _CDEBITCREDIT, value, "CDEBITCREDIT"); }
        }

        private string _CDOCNUMBER;
        [DataMember]
        public string CDOCNUMBER
        {
            get { return _CDOCNUMBER; }
            set { SetValue(ref _CDOCNUMBER, value, "CDOCNUMBER"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        private string _CJOURNALDESCRIPTION;
        [DataMember]
        public string CJOURNALDESCRIPTION
        {
            get { return _CJOURNALDESCRIPTION; }
            set { SetValue(ref _CJOURNALDESCRIPTION, value, "CJOURNALDESCRIPTION"); }
        }

        private string _CSERIESMONTH;
        [DataMember]
        public string CSERIESMONTH
        {
            get { return _CSERIESMONTH; }
            set { SetValue(ref _CSERIESMONTH, value, "CSERIESMONTH"); }
        }

        private string _CSERIESTAG;
        [DataMember]
        public string CSERIESTAG
        {
            get { return _CSERIESTAG; }
            set { SetValue(ref _CSERIESTAG, value, "CSERIESTAG"); }
        }

        private string _CSERIESTYPE;
        [DataMember]
        public string CSERIESTYPE
        {
            get { return _CSERIESTYPE; }
            set { SetValue(ref _CSERIESTYPE, value, "CSERIESTYPE"); }
        }

        /// <summary>
        /// CSERVICESTI and CSERVICESTII differ only by a trailing I; both are independent strings.
        /// </summary>
        private string _CSERVICESTI;
        [DataMember]
        public string CSERVICESTI
        {
            get { return _CSERVICESTI; }
            set { SetValue(ref _CSERVICESTI, value, "CSERVICESTI"); }
        }

        private string _CSERVICESTII;
        [DataMember]
        public string CSERVICESTII
        {
            get { return _CSERVICESTII; }
            set { SetValue(ref _CSERVICESTII, value, "CSERVICESTII"); }
        }

        /// <summary>
        /// Both dates are non-nullable, so an unset one reads back as DateTime.MinValue, and that
        /// value is the only sign it was not given.
        /// </summary>
        private DateTime _DSERIESDATE;
        [DataMember]
        public DateTime DSERIESDATE
        {
            get { return _DSERIESDATE; }
            set { SetValue(ref _DSERIESDATE, value, "DSERIESDATE"); }
        }

        private DateTime _DVOUCHERDATE;
        [DataMember]
        public DateTime DVOUCHERDATE
        {
            get { return _DVOUCHERDATE; }
            set { SetValue(ref _DVOUCHERDATE, value, "DVOUCHERDATE"); }
        }

        /// <summary>
        /// Nullable int: null means no value was given, as opposed to 0.
        /// </summary>
        private int? _NBANKRECO;
        [DataMember]
        public int? NBANKRECO
        {
            get { return _NBANKRECO; }
            set { SetValue(ref _NBANKRECO, value, "NBANKRECO"); }
        }

        /// <summary>
        /// The four percentages are non-nullable doubles defaulting to 0, so an omitted rate cannot
        /// be told apart from a zero rate.
        /// </summary>
        private double _NCGSTPERCENT;
        [DataMember]
        public double NCGSTPERCENT
        {
            get { return _NCGSTPERCENT; }
            set { SetValue(ref _NCGSTPERCENT, value, "NCGSTPERCENT"); }
        }

        /// <summary>
        /// Unlike the percentages, credit and debit are nullable, so a row can carry a debit with
        /// credit left null. Summing them needs GetValueOrDefault or a null check, because adding
        /// null to a double? gives null: 100 + null is null, not 100.
        /// </summary>
        private double? _NCREDIT;
        [DataMember]
        public double? NCREDIT
        {
            get { return _NCREDIT; }
            set { SetValue(ref _NCREDIT, value, "NCREDIT"); }
        }

        private double? _NDEBIT;
        [DataMember]
        public double? NDEBIT
        {
            get { return _NDEBIT; }
            set { SetValue(ref _NDEBIT, value, "NDEBIT"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private double _NIGSTPERCENT;
        [DataMember]
        public double NIGSTPERCENT
        {
            get { return _NIGSTPERCENT; }
            set { SetValue(ref _NIGSTPERCENT, value, "NIGSTPERCENT"); }
        }

        private int _NINVOICENUMBER;
        [DataMember]
        public int NINVOICENUMBER
        {
            get { return _NINVOICENUMBER; }
            set { SetValue(ref _NINVOICENUMBER, value, "NINVOICENUMBER"); }
        }

        private double _NSGSTPERCENT;
        [DataMember]
        public double NSGSTPERCENT
        {
            get { return _NSGSTPERCENT; }
            set { SetValue(ref _NSGSTPERCENT, value, "NSGSTPERCENT"); }
        }

        private double _NUGSTPERCENT;
        [DataMember]
        public double NUGSTPERCENT
        {
            get { return _NUGSTPERCENT; }
            set { SetValue(ref _NUGSTPERCENT, value, "NUGSTPERCENT"); }
        }

        /// <summary>
        /// Nullable like NBANKRECO, while NINVOICENUMBER and NFIRMNUMBER are plain ints defaulting
        /// to 0.
        /// </summary>
        private int? _NVOUCHERNO;
        [DataMember]
        public int? NVOUCHERNO
        {
            get { return _NVOUCHERNO; }
            set { SetValue(ref _NVOUCHERNO, value, "NVOUCHERNO"); }
        }

        /// <summary>
        /// Its mixed-case name sorts last in ordinal order, which matches its position after all
        /// uppercase members.
        /// </summary>
        private string _cALLOWINVNo;
        [DataMember]
        public string cALLOWINVNo
        {
            get { return _cALLOWINVNo; }
            set { SetValue(ref _cALLOWINVNo, value, "cALLOWINVNo"); }
        }
    }
}
