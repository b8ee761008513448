/*
 * Carries one record's details as serializable properties stored through SetValue: client,
 * exchange, ISIN, market, settlement, slip and status as strings, two dates, a quantity, an
 * optional value and a nested list of SuccessResponseSC items. The list is serialized inside this
 * object, so each record carries its own responses. Many members match SuccessResponseSC in name
 * and type, but nothing here copies values between them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    [DataContract]
    public class ReportPOANormalInstListSC : ModelBase<ReportPOANormalInstListSC>
    {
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

        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CEXCHANGECODE;
        [DataMember]
        public string CEXCHANGECODE
        {
            get { return _CEXCHANGECODE; }
            set { SetValue(ref _CEXCHANGECODE, value, "CEXCHANGECODE"); }
        }

        private string _CEXCHANGEID;
        [DataMember]
        public string CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
        }

        private string _CINSTREFNO;
        [DataMember]
        public string CINSTREFNO
        {
            get { return _CINSTREFNO; }
            set { SetValue(ref _CINSTREFNO, value, "CINSTREFNO"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNAME;
        [DataMember]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CMARKETTYPE;
        [DataMember]
        public string CMARKETTYPE
        {
            get { return _CMARKETTYPE; }
            set { SetValue(ref _CMARKETTYPE, value, "CMARKETTYPE"); }
        }

        /// <summary>
        /// CSERIALNO is text, so a value such as "007" keeps its leading zeros.
        /// </summary>
        private string _CSERIALNO;
        [DataMember]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }

        private string _CSETTLEMENTTYPE;
        [DataMember]
        public string CSETTLEMENTTYPE
        {
            get { return _CSETTLEMENTTYPE; }
            set { SetValue(ref _CSETTLEMENTTYPE, value, "CSETTLEMENTTYPE"); }
        }

        /// <summary>
        /// DEXECDATE and DISSUEDATE are non-nullable, so a missing date shows as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _DEXECDATE;
        [DataMember]
        public DateTime DEXECDATE
        {
            get { return _DEXECDATE; }
            set { SetValue(ref _DEXECDATE, value, "DEXECDATE"); }
        }

        private DateTime _DISSUEDATE;
        [DataMember]
        public DateTime DISSUEDATE
        {
            get { return _DISSUEDATE; }
            set { SetValue(ref _DISSUEDATE, value, "DISSUEDATE"); }
        }

        /// <summary>
        /// NQUANTITY is a long, so a count above int.MaxValue (2,147,483,647), such as
        /// 3,000,000,000, fits here.
        /// </summary>
        private long _NQUANTITY;
        [DataMember]
        public long NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// NVALUE is nullable, so null stays distinct from 0. Its int range still caps it at
        /// 2,147,483,647.
        /// </summary>
        private int? _NVALUE;
        [DataMember]
        public int? NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }

        /// <summary>
        /// The setter replaces the whole list reference. Adding or removing items through the
        /// getter changes the list in place without passing through SetValue. The list is null
        /// until assigned, so a caller must create one before adding to it.
        /// </summary>
        private List<SuccessResponseSC> _SuccessResponceList;
        [DataMember]
        public List<SuccessResponseSC> SuccessResponceList
        {
            get { return _SuccessResponceList; }
            set { SetValue(ref _SuccessResponceList, value, "SuccessResponceList"); }
        }

        /// <summary>
        /// CTRACSID, CPOANO, CSETTLEMENTNO, CDPNAME, CSLIPNO, CTRANSCODE and CPOASTATUS come after
        /// the list in source. The serializer still writes every member in ordinal name order, so
        /// this position has no effect on the output.
        /// </summary>
        private string _CTRACSID;
        [DataMember]
        public string CTRACSID
        {
            get { return _CTRACSID; }
            set { SetValue(ref _CTRACSID, value, "CTRACSID"); }
        }

        private string _CPOANO;
        [DataMember]
        public string CPOANO
        {
            get { return _CPOANO; }
            set { SetValue(ref _CPOANO, value, "CPOANO"); }
        }

        private string _CSETTLEMENTNO;
        [DataMember]
        public string CSETTLEMENTNO
        {
            get { return _CSETTLEMENTNO; }
            set { SetValue(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO"); }
        }

        private string _CDPNAME;
        [DataMember]
        public string CDPNAME
        {
            get { return _CDPNAME; }
            set { SetValue(ref _CDPNAME, value, "CDPNAME"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        private string _CTRANSCODE;
        [DataMember]
        public string CTRANSCODE
        {
            get { return _CTRANSCODE; }
            set { SetValue(ref _CTRANSCODE, value, "CTRANSCODE"); }
        }

        private string _CPOASTATUS;
        [DataMember]
        public string CPOASTATUS
        {
            get { return _CPOASTATUS; }
            set { SetValue(ref _CPOASTATUS, value, "CPOASTATUS"); }
        }
    }
}
