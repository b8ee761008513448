/*
 * Holds one row of report data for a data-contract transfer. Each property is backed by a private
 * field and set through ModelBase's SetValue with its own name as the string. The members are
 * independent of one another. Ints and doubles start at 0, strings at null and DTRANSACTIONDATE at
 * DateTime.MinValue until filled.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class DirectCDSLReportSC : ModelBase<DirectCDSLReportSC>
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

        private string _CFLAG;
        [DataMember]
        public string CFLAG
        {
            get { return _CFLAG; }
            set { SetValue(ref _CFLAG, value, "CFLAG"); }
        }

        private string _CFLAGDESC;
        [DataMember]
        public string CFLAGDESC
        {
            get { return _CFLAGDESC; }
            set { SetValue(ref _CFLAGDESC, value, "CFLAGDESC"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        /// <summary>
        /// CSERIALNO is text, so it keeps any leading zeros and non-digit characters.
        /// </summary>
        private string _CSERIALNO;
        [DataMember]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }

        /// <summary>
        /// CSORTORDR is a string while NSORTORDR is an int. Sorting by the string compares text, so
        /// "10" sorts before "9", whereas NSORTORDR orders 9 before 10.
        /// </summary>
        private string _CSORTORDR;
        [DataMember]
        public string CSORTORDR
        {
            get { return _CSORTORDR; }
            set { SetValue(ref _CSORTORDR, value, "CSORTORDR"); }
        }

        private string _CSUBFLAG;
        [DataMember]
        public string CSUBFLAG
        {
            get { return _CSUBFLAG; }
            set { SetValue(ref _CSUBFLAG, value, "CSUBFLAG"); }
        }

        private string _CSUBFLAGNAME;
        [DataMember]
        public string CSUBFLAGNAME
        {
            get { return _CSUBFLAGNAME; }
            set { SetValue(ref _CSUBFLAGNAME, value, "CSUBFLAGNAME"); }
        }

        private string _CTRANSFERTO;
        [DataMember]
        public string CTRANSFERTO
        {
            get { return _CTRANSFERTO; }
            set { SetValue(ref _CTRANSFERTO, value, "CTRANSFERTO"); }
        }

        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// INDEX is a plain int with no uniqueness or range check, so duplicates and negatives pass
        /// through unchanged.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// NCDSLTRANSACTIONNO is an int, so it cannot hold a value above int.MaxValue,
        /// 2,147,483,647.
        /// </summary>
        private int _NCDSLTRANSACTIONNO;
        [DataMember]
        public int NCDSLTRANSACTIONNO
        {
            get { return _NCDSLTRANSACTIONNO; }
            set { SetValue(ref _NCDSLTRANSACTIONNO, value, "NCDSLTRANSACTIONNO"); }
        }

        /// <summary>
        /// NQUANTITY and NVALUE are double, so a value like 0.1 is stored as a binary
        /// approximation. Summing many rows can drift by tiny amounts, unlike a decimal sum.
        /// </summary>
        private double _NQUANTITY;
        [DataMember]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int _NSORTORDR;
        [DataMember]
        public int NSORTORDR
        {
            get { return _NSORTORDR; }
            set { SetValue(ref _NSORTORDR, value, "NSORTORDR"); }
        }

        private double _NVALUE;
        [DataMember]
        public double NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }
    }
}
