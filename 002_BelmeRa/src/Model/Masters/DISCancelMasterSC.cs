/*
 * Holds an int DIS status and its description as a serializable pair; the int reads 0 when unset.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class DISCancelMasterSC : ModelBase<DISCancelMasterSC>
    {
        private string _CDISSTATUSDESC;
        [DataMember]
        public string CDISSTATUSDESC
        {
            get { return _CDISSTATUSDESC; }
            set { SetValue(ref _CDISSTATUSDESC, value, "CDISSTATUSDESC"); }
        }

        private int _NDISSTATUS;
        [DataMember]
        public int NDISSTATUS
        {
            get { return _NDISSTATUS; }
            set { SetValue(ref _NDISSTATUS, value, "NDISSTATUS"); }
        }
    }
}
