/*
 * Carries one string, CSTATUSFLAG, through a data contract. It is null until set, and any text is
 * accepted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class InstructionScanImageSC : ModelBase<InstructionScanImageSC>
    {
        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }
    }
}
