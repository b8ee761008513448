using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportGlobHoldSC : ModelBase<ReportGlobHoldSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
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

        private string _CCLIENTPOA;
        [DataMember]
        public string CCLIENTPOA
        {
            get { return _CCLIENTPOA; }
            set { SetValue(ref _CCLIENTPOA, value, "CCLIENTPOA"); }
        }

        private string _CDIGITALSTATUS;
        [DataMember]
        public string CDIGITALSTATUS
        {
            get { return _CDIGITALSTATUS; }
            set { SetValue(ref _CDIGITALSTATUS, value, "CDIGITALSTATUS"); }
        }

        private string _CEASIFACILITY;
        [DataMember]
        public string CEASIFACILITY
        {
            get { return _CEASIFACILITY; }
            set { SetValue(ref _CEASIFACILITY, value, "CEASIFACILITY"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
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

        private string _COMITBOHOLDINGSTATEMENT;
        [DataMember]
        public string COMITBOHOLDINGSTATEMENT
        {
            get { return _COMITBOHOLDINGSTATEMENT; }
            set { SetValue(ref _COMITBOHOLDINGSTATEMENT, value, "COMITBOHOLDINGSTATEMENT"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
