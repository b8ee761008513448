/*
 * Exposes two serializable strings, LCSTATUS and CRESULT. With no Order given, CRESULT precedes
 * LCSTATUS in serialized output, because members are written alphabetically.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class TempBsdaSC : ModelBase<TempBsdaSC>
    {
        private string _LCSTATUS;
        [DataMember]
        public string LCSTATUS
        {
            get { return _LCSTATUS; }
            set { SetValue(ref _LCSTATUS, value, "LCSTATUS"); }
        }

        private string _CRESULT;
        [DataMember]
        public string CRESULT
        {
            get { return _CRESULT; }
            set { SetValue(ref _CRESULT, value, "CRESULT"); }
        }
    }
}
