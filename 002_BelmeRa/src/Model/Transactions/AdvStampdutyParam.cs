/*
 * Holds a bill start date, a bill end date and a firm number as serializable properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class AdvStampdutyParam : ModelBase<AdvStampdutyParam>
    {
        /// <summary>
        /// Both dates are non-nullable and default to DateTime.MinValue. Nothing keeps
        /// Dbillstartdate on or before Dbillenddate.
        /// </summary>
        private DateTime _Dbillenddate;
        [DataMember]
        public DateTime Dbillenddate
        {
            get { return _Dbillenddate; }
            set { SetValue(ref _Dbillenddate, value, "Dbillenddate"); }
        }

        private DateTime _Dbillstartdate;
        [DataMember]
        public DateTime Dbillstartdate
        {
            get { return _Dbillstartdate; }
            set { SetValue(ref _Dbillstartdate, value, "Dbillstartdate"); }
        }

        /// <summary>
        /// NFIRMNUMBER defaults to 0 when unset.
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
