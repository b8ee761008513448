/*
 * One line of a transaction breakup report. It holds a fee code and description, a DP id and a
 * serial number, plus charge, tax, gain/loss and volume figures. It also holds a rate number, rate
 * name, rounding code and GST rate code, each a serialized property set through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportTransactionBreakupSC : ModelBase<ReportTransactionBreakupSC>
    {
        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        /// <summary>
        /// The charge, tax, gain/loss and volume members are int, so they hold whole numbers only.
        /// A value such as 12.50 must be rounded to 12 or 13, or scaled to 1250, before it is
        /// stored. A sum of many rows in int can exceed 2,147,483,647.
        /// </summary>
        private int _NCDSLCHARGES;
        [DataMember]
        public int NCDSLCHARGES
        {
            get { return _NCDSLCHARGES; }
            set { SetValue(ref _NCDSLCHARGES, value, "NCDSLCHARGES"); }
        }

        private int _NCDSLSERVICETAX;
        [DataMember]
        public int NCDSLSERVICETAX
        {
            get { return _NCDSLSERVICETAX; }
            set { SetValue(ref _NCDSLSERVICETAX, value, "NCDSLSERVICETAX"); }
        }

        private int _NDPCHARGES;
        [DataMember]
        public int NDPCHARGES
        {
            get { return _NDPCHARGES; }
            set { SetValue(ref _NDPCHARGES, value, "NDPCHARGES"); }
        }

        /// <summary>
        /// NDPID is long, the same type the stamp duty parameter and voucher series models use for
        /// their NDPID.
        /// </summary>
        private long _NDPID;
        [DataMember]
        public long NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        private int _NGAINLOSS;
        [DataMember]
        public int NGAINLOSS
        {
            get { return _NGAINLOSS; }
            set { SetValue(ref _NGAINLOSS, value, "NGAINLOSS"); }
        }

        private int _NVOLUME;
        [DataMember]
        public int NVOLUME
        {
            get { return _NVOLUME; }
            set { SetValue(ref _NVOLUME, value, "NVOLUME"); }
        }

        /// <summary>
        /// SRNO is a string, so sorting rows on it orders them as text: "10" sorts before "2".
        /// </summary>
        private string _SRNO;
        [DataMember]
        public string SRNO
        {
            get { return _SRNO; }
            set { SetValue(ref _SRNO, value, "SRNO"); }
        }

        /// <summary>
        /// NRATENO is an int and CRATENAME, CROUNDCODE and CGSTRATECODE are strings; this class
        /// does not link a rate number to its name or codes.
        /// </summary>
        private int _NRATENO;
        [DataMember]
        public int NRATENO
        {
            get { return _NRATENO; }
            set { SetValue(ref _NRATENO, value, "NRATENO"); }
        }

        private string _CRATENAME;
        [DataMember]
        public string CRATENAME
        {
            get { return _CRATENAME; }
            set { SetValue(ref _CRATENAME, value, "CRATENAME"); }
        }

        private string _CROUNDCODE;
        [DataMember]
        public string CROUNDCODE
        {
            get { return _CROUNDCODE; }
            set { SetValue(ref _CROUNDCODE, value, "CROUNDCODE"); }
        }

        private string _CGSTRATECODE;
        [DataMember]
        public string CGSTRATECODE
        {
            get { return _CGSTRATECODE; }
            set { SetValue(ref _CGSTRATECODE, value, "CGSTRATECODE"); }
        }
    }
}
