/*
 * Defines a serializable record of a long request number, a string code and an int firm number,
 * with each setter forwarding to SetValue from ModelBase.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RptRtaDrnSC : ModelBase<RptRtaDrnSC>
    {
        /// <summary>
        /// A long reaches 9,223,372,036,854,775,807, so copying it into an int needs a cast that
        /// can overflow.
        /// </summary>
        private long _NDEMATREQUESTNUMBER;
        [DataMember]
        public long NDEMATREQUESTNUMBER
        {
            get { return _NDEMATREQUESTNUMBER; }
            set { SetValue(ref _NDEMATREQUESTNUMBER, value, "NDEMATREQUESTNUMBER"); }
        }

        private string _CRTACODE;
        [DataMember]
        public string CRTACODE
        {
            get { return _CRTACODE; }
            set { SetValue(ref _CRTACODE, value, "CRTACODE"); }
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
