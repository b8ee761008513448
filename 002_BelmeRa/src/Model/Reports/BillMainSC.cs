/*
 * Holds four data-contract properties, a long, an int, a string and a decimal, each backed by a
 * private field and set through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class BillMainSC : ModelBase<BillMainSC>
    {
        private long _NBILLNO;
        [DataMember]
        public long NBILLNO
        {
            get { return _NBILLNO; }
            set { SetValue(ref _NBILLNO, value, "NBILLNO"); }
        }

        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        /// <summary>
        /// CSHOWCDSLCHGSINBILL and DEP_CHARGE repeat the names and types used in BillDetSC. The two
        /// classes share no declared base beyond their separate ModelBase types, so values must be
        /// copied across by hand.
        /// </summary>
        private string _CSHOWCDSLCHGSINBILL;
        [DataMember]
        public string CSHOWCDSLCHGSINBILL
        {
            get { return _CSHOWCDSLCHGSINBILL; }
            set { SetValue(ref _CSHOWCDSLCHGSINBILL, value, "CSHOWCDSLCHGSINBILL"); }
        }

        private decimal _DEP_CHARGE;
        [DataMember]
        public decimal DEP_CHARGE
        {
            get { return _DEP_CHARGE; }
            set { SetValue(ref _DEP_CHARGE, value, "DEP_CHARGE"); }
        }
    }
}
