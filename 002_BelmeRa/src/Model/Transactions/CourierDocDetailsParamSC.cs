/*
 * Gathers a file name, four string codes or flags, an entry date and a firm number into one
 * serializable parameter object built on ModelBase<CourierDocDetailsParamSC>. No member here
 * validates, trims or parses the values it is given. Each setter stores its value through SetValue
 * under the property's own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class CourierDocDetailsParamSC : ModelBase<CourierDocDetailsParamSC>
    {
        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CFILTERCODE;
        [DataMember]
        public string CFILTERCODE
        {
            get { return _CFILTERCODE; }
            set { SetValue(ref _CFILTERCODE, value, "CFILTERCODE"); }
        }

        private string _CINOUTFLAG;
        [DataMember]
        public string CINOUTFLAG
        {
            get { return _CINOUTFLAG; }
            set { SetValue(ref _CINOUTFLAG, value, "CINOUTFLAG"); }
        }

        private string _CSEARCHBY;
        [DataMember]
        public string CSEARCHBY
        {
            get { return _CSEARCHBY; }
            set { SetValue(ref _CSEARCHBY, value, "CSEARCHBY"); }
        }

        /// <summary>
        /// A non-nullable DateTime, so an entry date that was never set holds DateTime.MinValue
        /// rather than null. CourierDocDetailsSC, by contrast, uses DateTime? for its dates.
        /// </summary>
        private DateTime _DENTRYDATE;
        [DataMember]
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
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
