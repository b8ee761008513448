/*
 * Holds twenty-four values as a serializable data contract on ModelBase: ten strings, eleven
 * doubles and three ints, each set through SetValue with the property name as a string. No
 * accessor reads or computes from another member, so every value is stored exactly as supplied.
 * Nothing ties a PERCENT member to its STAX partner, or the string bill number to the int one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Member order on the wire is ordinal by name, so uppercase names such as NUGSTSTAX serialize
    /// before every member whose name starts with a lowercase letter.
    /// </summary>
    [DataContract]
    public class vwRptGlobBillFirstPageSC : ModelBase<vwRptGlobBillFirstPageSC>
    {
        private string _CCLIENTGSTNO;
        [DataMember]
        public string CCLIENTGSTNO
        {
            get { return _CCLIENTGSTNO; }
            set { SetValue(ref _CCLIENTGSTNO, value, "CCLIENTGSTNO"); }
        }

        private string _CCLIENTSERVICESTATE;
        [DataMember]
        public string CCLIENTSERVICESTATE
        {
            get { return _CCLIENTSERVICESTATE; }
            set { SetValue(ref _CCLIENTSERVICESTATE, value, "CCLIENTSERVICESTATE"); }
        }

        /// <summary>
        /// Each PERCENT member pairs by name with a STAX member, but the class never derives one
        /// from the other. Setting NCGSTPERCENT alone leaves NCGSTSTAX at 0.
        /// </summary>
        private double _NCGSTPERCENT;
        [DataMember]
        public double NCGSTPERCENT
        {
            get { return _NCGSTPERCENT; }
            set { SetValue(ref _NCGSTPERCENT, value, "NCGSTPERCENT"); }
        }

        /// <summary>
        /// The amounts are doubles, so sums carry binary rounding: 0.1 + 0.2 yields
        /// 0.30000000000000004 rather than 0.3.
        /// </summary>
        private double _NCGSTSTAX;
        [DataMember]
        public double NCGSTSTAX
        {
            get { return _NCGSTSTAX; }
            set { SetValue(ref _NCGSTSTAX, value, "NCGSTSTAX"); }
        }

        private double _NIGSTPERCENT;
        [DataMember]
        public double NIGSTPERCENT
        {
            get { return _NIGSTPERCENT; }
            set { SetValue(ref _NIGSTPERCENT, value, "NIGSTPERCENT"); }
        }

        private double _NIGSTSTAX;
        [DataMember]
        public double NIGSTSTAX
        {
            get { return _NIGSTSTAX; }
            set { SetValue(ref _NIGSTSTAX, value, "NIGSTSTAX"); }
        }

        /// <summary>
        /// NSERVICETAXKERALA is a lone double with no PERCENT partner, and like the rest it is
        /// stored as given.
        /// </summary>
        private double _NSERVICETAXKERALA;
        [DataMember]
        public double NSERVICETAXKERALA
        {
            get { return _NSERVICETAXKERALA; }
            set { SetValue(ref _NSERVICETAXKERALA, value, "NSERVICETAXKERALA"); }
        }

        private double _NSGSTPERCENT;
        [DataMember]
        public double NSGSTPERCENT
        {
            get { return _NSGSTPERCENT; }
            set { SetValue(ref _NSGSTPERCENT, value, "NSGSTPERCENT"); }
        }

        private double _NSGSTSTAX;
        [DataMember]
        public double NSGSTSTAX
        {
            get { return _NSGSTSTAX; }
            set { SetValue(ref _NSGSTSTAX, value, "NSGSTSTAX"); }
        }

        /// <summary>
        /// NSTAMPDUTY is held apart from the tax members, and no total of these amounts is kept
        /// here.
        /// </summary>
        private double _NSTAMPDUTY;
        [DataMember]
        public double NSTAMPDUTY
        {
            get { return _NSTAMPDUTY; }
            set { SetValue(ref _NSTAMPDUTY, value, "NSTAMPDUTY"); }
        }

        private double _NUGSTPERCENT;
        [DataMember]
        public double NUGSTPERCENT
        {
            get { return _NUGSTPERCENT; }
            set { SetValue(ref _NUGSTPERCENT, value, "NUGSTPERCENT"); }
        }

        private double _NUGSTSTAX;
        [DataMember]
        public double NUGSTSTAX
        {
            get { return _NUGSTSTAX; }
            set { SetValue(ref _NUGSTSTAX, value, "NUGSTSTAX"); }
        }

        /// <summary>
        /// cBillnumber is a string while nbillnumber below is an int. They are independent members,
        /// so either can be set without the other and nothing checks that they match.
        /// </summary>
        private string _cBillnumber;
        [DataMember]
        public string cBillnumber
        {
            get { return _cBillnumber; }
            set { SetValue(ref _cBillnumber, value, "cBillnumber"); }
        }

        private string _cClientBoId;
        [DataMember]
        public string cClientBoId
        {
            get { return _cClientBoId; }
            set { SetValue(ref _cClientBoId, value, "cClientBoId"); }
        }

        /// <summary>
        /// Both transaction-date members are strings, not DateTime, so nothing here parses or
        /// validates them. Ordering between them is by characters, and nothing checks that the
        /// start comes before the end.
        /// </summary>
        private string _cDEndTransactionDate;
        [DataMember]
        public string cDEndTransactionDate
        {
            get { return _cDEndTransactionDate; }
            set { SetValue(ref _cDEndTransactionDate, value, "cDEndTransactionDate"); }
        }

        private string _cDStartTransactionDate;
        [DataMember]
        public string cDStartTransactionDate
        {
            get { return _cDStartTransactionDate; }
            set { SetValue(ref _cDStartTransactionDate, value, "cDStartTransactionDate"); }
        }

        private string _cFeesDescription;
        [DataMember]
        public string cFeesDescription
        {
            get { return _cFeesDescription; }
            set { SetValue(ref _cFeesDescription, value, "cFeesDescription"); }
        }

        /// <summary>
        /// cgstservicestatenumber and CCLIENTSERVICESTATE are separate strings, and nothing here
        /// derives one from the other.
        /// </summary>
        private string _cgstservicestatenumber;
        [DataMember]
        public string cgstservicestatenumber
        {
            get { return _cgstservicestatenumber; }
            set { SetValue(ref _cgstservicestatenumber, value, "cgstservicestatenumber"); }
        }

        private string _cinvoicenumber;
        [DataMember]
        public string cinvoicenumber
        {
            get { return _cinvoicenumber; }
            set { SetValue(ref _cinvoicenumber, value, "cinvoicenumber"); }
        }

        /// <summary>
        /// coblcclientstate is lowercase while CCLIENTSERVICESTATE is all capitals. Member names
        /// are case-sensitive on the wire, so each casing must be matched exactly.
        /// </summary>
        private string _coblcclientstate;
        [DataMember]
        public string coblcclientstate
        {
            get { return _coblcclientstate; }
            set { SetValue(ref _coblcclientstate, value, "coblcclientstate"); }
        }

        /// <summary>
        /// nBillvalue is an int, so it holds whole values only, unlike the doubles beside it. A
        /// value such as 100.5 cannot be stored here.
        /// </summary>
        private int _nBillvalue;
        [DataMember]
        public int nBillvalue
        {
            get { return _nBillvalue; }
            set { SetValue(ref _nBillvalue, value, "nBillvalue"); }
        }

        /// <summary>
        /// nDiffChg is stored as supplied with no sign or range check, so negative values are
        /// accepted.
        /// </summary>
        private double _nDiffChg;
        [DataMember]
        public double nDiffChg
        {
            get { return _nDiffChg; }
            set { SetValue(ref _nDiffChg, value, "nDiffChg"); }
        }

        /// <summary>
        /// nFeescode is an int paired by name with the cFeesDescription string, but nothing here
        /// looks one up from the other.
        /// </summary>
        private int _nFeescode;
        [DataMember]
        public int nFeescode
        {
            get { return _nFeescode; }
            set { SetValue(ref _nFeescode, value, "nFeescode"); }
        }

        /// <summary>
        /// An unset nbillnumber holds 0, while an unset cBillnumber holds null.
        /// </summary>
        private int _nbillnumber;
        [DataMember]
        public int nbillnumber
        {
            get { return _nbillnumber; }
            set { SetValue(ref _nbillnumber, value, "nbillnumber"); }
        }
    }
}
