/*
 * Holds one optional date as a data contract; DTRANSACTIONDATE is DateTime?, so unlike the plain
 * DateTime members in the other classes, it can be sent as null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class CASFileDeletionSC : ModelBase<CASFileDeletionSC>
    {
        private DateTime? _DTRANSACTIONDATE;
        [DataMember]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }
    }
}
