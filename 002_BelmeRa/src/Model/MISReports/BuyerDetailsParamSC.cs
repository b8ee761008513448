/*
 * Serializable parameter contract carrying a start date, an end date and a firm number. Each
 * setter passes the new value and the property's own name, as a literal string, to SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class BuyerDetailsParamSC : ModelBase<BuyerDetailsParamSC>
    {
        /// <summary>
        /// The date is a non-nullable DateTime, so an end date that is never set is sent as
        /// DateTime.MinValue rather than left absent.
        /// </summary>
        private DateTime _DENDDATE;
        [DataMember]
        public DateTime DENDDATE
        {
            get { return _DENDDATE; }
            set { SetValue(ref _DENDDATE, value, "DENDDATE"); }
        }

        private DateTime _DSTARTDATE;
        [DataMember]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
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
