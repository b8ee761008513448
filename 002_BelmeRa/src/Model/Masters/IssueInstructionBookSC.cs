using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class IssueInstructionBookSC : ModelBase<IssueInstructionBookSC>
    {
        private string _CDISBOOKNO;
        [DataMember]
        public string CDISBOOKNO
        {
            get { return _CDISBOOKNO; }
            set { SetValue(ref _CDISBOOKNO, value, "CDISBOOKNO"); }
        }

        private string _CDISBOOKTYPE;
        [DataMember]
        public string CDISBOOKTYPE
        {
            get { return _CDISBOOKTYPE; }
            set { SetValue(ref _CDISBOOKTYPE, value, "CDISBOOKTYPE"); }
        }

        private string _CENDSLIPNUMBER;
        [DataMember]
        public string CENDSLIPNUMBER
        {
            get { return _CENDSLIPNUMBER; }
            set { SetValue(ref _CENDSLIPNUMBER, value, "CENDSLIPNUMBER"); }
        }

        private string _CISSUESLIPNO;
        [DataMember]
        public string CISSUESLIPNO
        {
            get { return _CISSUESLIPNO; }
            set { SetValue(ref _CISSUESLIPNO, value, "CISSUESLIPNO"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        private string _CSTARTSLIPNUMBER;
        [DataMember]
        public string CSTARTSLIPNUMBER
        {
            get { return _CSTARTSLIPNUMBER; }
            set { SetValue(ref _CSTARTSLIPNUMBER, value, "CSTARTSLIPNUMBER"); }
        }

        private DateTime _DDISPATCHDATE;
        [DataMember]
        public DateTime DDISPATCHDATE
        {
            get { return _DDISPATCHDATE; }
            set { SetValue(ref _DDISPATCHDATE, value, "DDISPATCHDATE"); }
        }

        private DateTime _DISSUEDON;
        [DataMember]
        public DateTime DISSUEDON
        {
            get { return _DISSUEDON; }
            set { SetValue(ref _DISSUEDON, value, "DISSUEDON"); }
        }

        private long _NBOOKNUMBER;
        [DataMember]
        public long NBOOKNUMBER
        {
            get { return _NBOOKNUMBER; }
            set { SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER"); }
        }

        private long _NBOOKNUMBERFROM;
        [DataMember]
        public long NBOOKNUMBERFROM
        {
            get { return _NBOOKNUMBERFROM; }
            set { SetValue(ref _NBOOKNUMBERFROM, value, "NBOOKNUMBERFROM"); }
        }

        private long _NBOOKNUMBERTO;
        [DataMember]
        public long NBOOKNUMBERTO
        {
            get { return _NBOOKNUMBERTO; }
            set { SetValue(ref _NBOOKNUMBERTO, value, "NBOOKNUMBERTO"); }
        }

        private int _NENDSLIPNUMBER;
        [DataMember]
        public int NENDSLIPNUMBER
        {
            get { return _NENDSLIPNUMBER; }
            set { SetValue(ref _NENDSLIPNUMBER, value, "NENDSLIPNUMBER"); }
        }

        private int _NENDSLIPNUMBERTO;
        [DataMember]
        public int NENDSLIPNUMBERTO
        {
            get { return _NENDSLIPNUMBERTO; }
            set { SetValue(ref _NENDSLIPNUMBERTO, value, "NENDSLIPNUMBERTO"); }
        }

        private int? _NISSUESLIPNOFROM;
        [DataMember]
        public int? NISSUESLIPNOFROM
        {
            get { return _NISSUESLIPNOFROM; }
            set { SetValue(ref _NISSUESLIPNOFROM, value, "NISSUESLIPNOFROM"); }
        }

        private int? _NISSUESLIPNOTO;
        [DataMember]
        public int? NISSUESLIPNOTO
        {
            get { return _NISSUESLIPNOTO; }
            set { SetValue(ref _NISSUESLIPNOTO, value, "NISSUESLIPNOTO"); }
        }

        private int _NSTARTSLIPNUMBER;
        [DataMember]
        public int NSTARTSLIPNUMBER
        {
            get { return _NSTARTSLIPNUMBER; }
            set { SetValue(ref _NSTARTSLIPNUMBER, value, "NSTARTSLIPNUMBER"); }
        }

        private int _NSTARTSLIPNUMBERTO;
        [DataMember]
        public int NSTARTSLIPNUMBERTO
        {
            get { return _NSTARTSLIPNUMBERTO; }
            set { SetValue(ref _NSTARTSLIPNUMBERTO, value, "NSTARTSLIPNUMBERTO"); }
        }

        private int? _NSTOPPED;
        [DataMember]
        public int? NSTOPPED
        {
            get { return _NSTOPPED; }
            set { SetValue(ref _NSTOPPED, value, "NSTOPPED"); }
        }

        private int _NTOTALSLIPS;
        [DataMember]
        public int NTOTALSLIPS
        {
            get { return _NTOTALSLIPS; }
            set { SetValue(ref _NTOTALSLIPS, value, "NTOTALSLIPS"); }
        }

        private long _NTOTALSLIPSTO;
        [DataMember]
        public long NTOTALSLIPSTO
        {
            get { return _NTOTALSLIPSTO; }
            set { SetValue(ref _NTOTALSLIPSTO, value, "NTOTALSLIPSTO"); }
        }

        private int? _NUSED;
        [DataMember]
        public int? NUSED
        {
            get { return _NUSED; }
            set { SetValue(ref _NUSED, value, "NUSED"); }
        }
    }
}
