using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class SearchIssueInstructionBookSC : ModelBase<SearchIssueInstructionBookSC>
    {
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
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

        private string _CDORMANT;
        [DataMember]
        public string CDORMANT
        {
            get { return _CDORMANT; }
            set { SetValue(ref _CDORMANT, value, "CDORMANT"); }
        }

        private string _CDPSTATUSDESCRIPTION;
        [DataMember]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        private string _CITPANNUMBER;
        [DataMember]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        private int _CMASTERPOAID;
        [DataMember]
        public int CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        private string _CPOANAME;
        [DataMember]
        public string CPOANAME
        {
            get { return _CPOANAME; }
            set { SetValue(ref _CPOANAME, value, "CPOANAME"); }
        }

        private string _CRESTRICTDISISSUE;
        [DataMember]
        public string CRESTRICTDISISSUE
        {
            get { return _CRESTRICTDISISSUE; }
            set { SetValue(ref _CRESTRICTDISISSUE, value, "CRESTRICTDISISSUE"); }
        }
    }
}
