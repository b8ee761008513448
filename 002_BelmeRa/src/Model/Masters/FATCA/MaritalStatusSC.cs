/*
 * Holds a code and description pair for one marital status as a serializable model. Both are plain
 * strings set through the base SetValue, and the class requires neither to be non-null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.FATCA
{
    [DataContract]
    public class MaritalStatusSC : ModelBase<MaritalStatusSC>
    {
        private string _CMARITALSTATUSCODE;
        [DataMember]
        public string CMARITALSTATUSCODE
        {
            get { return _CMARITALSTATUSCODE; }
            set { SetValue(ref _CMARITALSTATUSCODE, value, "CMARITALSTATUSCODE"); }
        }

        private string _CMARITALSTATUSDESC;
        [DataMember]
        public string CMARITALSTATUSDESC
        {
            get { return _CMARITALSTATUSDESC; }
            set { SetValue(ref _CMARITALSTATUSDESC, value, "CMARITALSTATUSDESC"); }
        }
    }
}
