/*
 * Holds one settlement detail row for the POA normal execution report: a CM id, an exchange id and
 * a settlement type, each stored twice, once under a plain property and once under a 2-suffixed
 * one. Every property writes through the inherited SetValue and is serialized as a DataMember.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportPOANormalExecCMSettleDetailSC : ModelBase<ReportPOANormalExecCMSettleDetailSC>
    {
        /// <summary>
        /// CCMID and CEXCHANGEID are ints while their 2-suffixed partners are strings; each pair is
        /// held in separate fields, and nothing in this class updates one when the other is set.
        /// </summary>
        private int _CCMID;
        [DataMember]
        public int CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CCMID2;
        [DataMember]
        public string CCMID2
        {
            get { return _CCMID2; }
            set { SetValue(ref _CCMID2, value, "CCMID2"); }
        }

        private int _CEXCHANGEID;
        [DataMember]
        public int CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
        }

        private string _CEXCHANGEID2;
        [DataMember]
        public string CEXCHANGEID2
        {
            get { return _CEXCHANGEID2; }
            set { SetValue(ref _CEXCHANGEID2, value, "CEXCHANGEID2"); }
        }

        private string _CSETTLEMENTTYPE;
        [DataMember]
        public string CSETTLEMENTTYPE
        {
            get { return _CSETTLEMENTTYPE; }
            set { SetValue(ref _CSETTLEMENTTYPE, value, "CSETTLEMENTTYPE"); }
        }

        private string _CSETTLEMENTTYPE2;
        [DataMember]
        public string CSETTLEMENTTYPE2
        {
            get { return _CSETTLEMENTTYPE2; }
            set { SetValue(ref _CSETTLEMENTTYPE2, value, "CSETTLEMENTTYPE2"); }
        }
    }
}
