/*
 * Carries a parameter set as a serializable data contract. It holds account and branch codes with
 * their names, a start and an end date, and a document number. It also holds a financial year, a
 * series code and tag, a GST flag, a firm number and a last series number. Each property keeps its
 * own private field and writes it through SetValue, passing its name as a string literal, so a
 * rename leaves that literal stale unless it is changed too.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class IntrestParamSC : ModelBase<IntrestParamSC>
    {
        /// <summary>
        /// String members start as null, not empty, until assigned.
        /// </summary>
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

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// Non-nullable like CDSTARTDATE, so an unset end date reads as DateTime.MinValue. The
        /// class sets no order between the two dates.
        /// </summary>
        private DateTime _CDENDDATE;
        [DataMember]
        public DateTime CDENDDATE
        {
            get { return _CDENDDATE; }
            set { SetValue(ref _CDENDDATE, value, "CDENDDATE"); }
        }

        private string _CDOCNUMBER;
        [DataMember]
        public string CDOCNUMBER
        {
            get { return _CDOCNUMBER; }
            set { SetValue(ref _CDOCNUMBER, value, "CDOCNUMBER"); }
        }

        private DateTime _CDSTARTDATE;
        [DataMember]
        public DateTime CDSTARTDATE
        {
            get { return _CDSTARTDATE; }
            set { SetValue(ref _CDSTARTDATE, value, "CDSTARTDATE"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        private string _CSERIESCODE;
        [DataMember]
        public string CSERIESCODE
        {
            get { return _CSERIESCODE; }
            set { SetValue(ref _CSERIESCODE, value, "CSERIESCODE"); }
        }

        private string _CSERIESTAG;
        [DataMember]
        public string CSERIESTAG
        {
            get { return _CSERIESTAG; }
            set { SetValue(ref _CSERIESTAG, value, "CSERIESTAG"); }
        }

        /// <summary>
        /// A bool, so it reads false when never set, and also when the member is absent from
        /// incoming serialized data.
        /// </summary>
        private bool _IsIgnorGst;
        [DataMember]
        public bool IsIgnorGst
        {
            get { return _IsIgnorGst; }
            set { SetValue(ref _IsIgnorGst, value, "IsIgnorGst"); }
        }

        /// <summary>
        /// Plain int, so an unset firm number reads as 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Plain int, so it reads 0 when unset. Nothing in this class changes it except its own
        /// setter.
        /// </summary>
        private int _NLASTSERIESNO;
        [DataMember]
        public int NLASTSERIESNO
        {
            get { return _NLASTSERIESNO; }
            set { SetValue(ref _NLASTSERIESNO, value, "NLASTSERIESNO"); }
        }
    }
}
