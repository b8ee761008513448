using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class ClientInformationSC : ModelBase<ClientInformationSC>
    {
        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CDPINTERNALREFERENCENO;
        [DataMember]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        private string _CDPSTATUSDESCRIPTION;
        [DataMember]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        private string _CDRCR;
        [DataMember]
        public string CDRCR
        {
            get { return _CDRCR; }
            set { SetValue(ref _CDRCR, value, "CDRCR"); }
        }

        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        private string _CIXREVANCODE;
        [DataMember]
        public string CIXREVANCODE
        {
            get { return _CIXREVANCODE; }
            set { SetValue(ref _CIXREVANCODE, value, "CIXREVANCODE"); }
        }

        private string _CLDDRCR;
        [DataMember]
        public string CLDDRCR
        {
            get { return _CLDDRCR; }
            set { SetValue(ref _CLDDRCR, value, "CLDDRCR"); }
        }

        private DateTime? _DENDTRANDATE;
        [DataMember]
        public DateTime? DENDTRANDATE
        {
            get { return _DENDTRANDATE; }
            set { SetValue(ref _DENDTRANDATE, value, "DENDTRANDATE"); }
        }

        private DateTime? _DLASTHOLDDATE;
        [DataMember]
        public DateTime? DLASTHOLDDATE
        {
            get { return _DLASTHOLDDATE; }
            set { SetValue(ref _DLASTHOLDDATE, value, "DLASTHOLDDATE"); }
        }

        private DateTime? _DLASTMARKDATE;
        [DataMember]
        public DateTime? DLASTMARKDATE
        {
            get { return _DLASTMARKDATE; }
            set { SetValue(ref _DLASTMARKDATE, value, "DLASTMARKDATE"); }
        }

        private DateTime? _DSTARTTRANDATE;
        [DataMember]
        public DateTime? DSTARTTRANDATE
        {
            get { return _DSTARTTRANDATE; }
            set { SetValue(ref _DSTARTTRANDATE, value, "DSTARTTRANDATE"); }
        }
    }
}
