/*
 * Groups request inputs: a date range, a firm number and one bool switch. Each is a [DataMember]
 * set through SetValue, and the members are independent of one another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class InstructionScanImageParamSC : ModelBase<InstructionScanImageParamSC>
    {
        /// <summary>
        /// The range is not validated, so DFROMDATE may follow DTODATE.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// vIsissue defaults to false and is serialized under that exact mixed-case name.
        /// </summary>
        private bool _vIsissue;
        [DataMember]
        public bool vIsissue
        {
            get { return _vIsissue; }
            set { SetValue(ref _vIsissue, value, "vIsissue"); }
        }
    }
}
