/*
 * Carries a flat serializable record of fourteen string values and one int. Each is a DataMember
 * property whose setter forwards its backing field by reference, the new value and the property's
 * own name literal to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class IssueInstructionMstSC : ModelBase<IssueInstructionMstSC>
    {
        private string _CBENEFICIARYID;
        [DataMember]
        public string CBENEFICIARYID
        {
            get { return _CBENEFICIARYID; }
            set { SetValue(ref _CBENEFICIARYID, value, "CBENEFICIARYID"); }
        }

        /// <summary>
        /// CBOID and CCLIENTBOID are distinct members, and nothing here fills one from the other.
        /// </summary>
        private string _CBOID;
        [DataMember]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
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

        /// <summary>
        /// CDORMANT and CRESTRICTDISISSUE are strings rather than bool, so any text, null included,
        /// round-trips unchanged. Which values count as set is decided by the callers.
        /// </summary>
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

        private string _CFIRMCODE;
        [DataMember]
        public string CFIRMCODE
        {
            get { return _CFIRMCODE; }
            set { SetValue(ref _CFIRMCODE, value, "CFIRMCODE"); }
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

        /// <summary>
        /// CMASTERPOAID has the same name and type as a member of MasterPOASC, but the two classes
        /// share no code. Values match only where a caller copies them across.
        /// </summary>
        private string _CMASTERPOAID;
        [DataMember]
        public string CMASTERPOAID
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

        /// <summary>
        /// NFIRMNUMBER is an int that defaults to 0. A record deserialized without this element
        /// reads as 0 rather than as missing, because the member is not marked IsRequired.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
