using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class TempInstructionSC : ModelBase<TempInstructionSC>
    {
        private DateTime? _DINSTDATE;
        [DataMember]
        public DateTime? DINSTDATE
        {
            get { return _DINSTDATE; }
            set { SetValue(ref _DINSTDATE, value, "DINSTDATE"); }
        }
    }
}
