/*
 * Carries an instruction-type string and one date through a data contract, with no end-date
 * member. CInstructionType starts null and DFROMDATE starts at DateTime.MinValue until set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class InstructionStatusReportSC : ModelBase<InstructionStatusReportSC>
    {
        private string _CInstructionType;
        [DataMember]
        public string CInstructionType
        {
            get { return _CInstructionType; }
            set { SetValue(ref _CInstructionType, value, "CInstructionType"); }
        }

        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }
    }
}
