/*
 * Holds a DIS status and its description, both as strings, as a serializable pair; unlike
 * DISCancelMasterSC, the status here is text, not an int.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class DISStatusMasterSC : ModelBase<DISStatusMasterSC>
    {
        private string _CDISSTATUS;
        [DataMember]
        public string CDISSTATUS
        {
            get { return _CDISSTATUS; }
            set { SetValue(ref _CDISSTATUS, value, "CDISSTATUS"); }
        }

        private string _CDISSTATUSDESC;
        [DataMember]
        public string CDISSTATUSDESC
        {
            get { return _CDISSTATUSDESC; }
            set { SetValue(ref _CDISSTATUSDESC, value, "CDISSTATUSDESC"); }
        }
    }
}
