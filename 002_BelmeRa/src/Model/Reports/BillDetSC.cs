/*
 * Holds a string and two decimals as a data contract, each backed by a private field and assigned
 * through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class BillDetSC : ModelBase<BillDetSC>
    {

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

        /// <summary>
        /// Declared as decimal, so it holds a number, not text, and reads 0 when unset.
        /// </summary>
        private decimal _CSAUDCOMMENT;
        [DataMember]
        public decimal CSAUDCOMMENT
        {
            get { return _CSAUDCOMMENT; }
            set { SetValue(ref _CSAUDCOMMENT, value, "CSAUDCOMMENT"); }
        }
    }
}
