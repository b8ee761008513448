using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class DeleteMarginInstructionImportedfromJallaLorSC : ModelBase<DeleteMarginInstructionImportedfromJallaLorSC>
    {
        private string _CCERTNO;
        [DataMember]
        public string CCERTNO
        {
            get { return _CCERTNO; }
            set { SetValue(ref _CCERTNO, value, "CCERTNO"); }
        }

        private string _CCLIENTCODE;
        [DataMember]
        public string CCLIENTCODE
        {
            get { return _CCLIENTCODE; }
            set { SetValue(ref _CCLIENTCODE, value, "CCLIENTCODE"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CDMTDPID;
        [DataMember]
        public string CDMTDPID
        {
            get { return _CDMTDPID; }
            set { SetValue(ref _CDMTDPID, value, "CDMTDPID"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CTOTALMARGIN;
        [DataMember]
        public string CTOTALMARGIN
        {
            get { return _CTOTALMARGIN; }
            set { SetValue(ref _CTOTALMARGIN, value, "CTOTALMARGIN"); }
        }

        private DateTime? _DIMPORT;
        [DataMember]
        public DateTime? DIMPORT
        {
            get { return _DIMPORT; }
            set { SetValue(ref _DIMPORT, value, "DIMPORT"); }
        }

        private int? _NBATCHNO;
        [DataMember]
        public int? NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue(ref _NBATCHNO, value, "NBATCHNO"); }
        }

        private int? _NREF990;
        [DataMember]
        public int? NREF990
        {
            get { return _NREF990; }
            set { SetValue(ref _NREF990, value, "NREF990"); }
        }

        private int? _NTOTALMARGIN;
        [DataMember]
        public int? NTOTALMARGIN
        {
            get { return _NTOTALMARGIN; }
            set { SetValue(ref _NTOTALMARGIN, value, "NTOTALMARGIN"); }
        }

        private int? _NTRANSDEMATQTY;
        [DataMember]
        public int? NTRANSDEMATQTY
        {
            get { return _NTRANSDEMATQTY; }
            set { SetValue(ref _NTRANSDEMATQTY, value, "NTRANSDEMATQTY"); }
        }

        private string _REFNO;
        [DataMember]
        public string REFNO
        {
            get { return _REFNO; }
            set { SetValue(ref _REFNO, value, "REFNO"); }
        }
    }
}
