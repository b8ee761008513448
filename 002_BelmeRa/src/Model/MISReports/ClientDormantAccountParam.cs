/*
 * Extends ReportBaseSC with an active flag and an integer option as extra serialized report
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ClientDormantAccountParam : BelmeRa.Model.Reports.ReportBaseSC
    {
        private bool _BISACTIVE;
        [DataMember]
        public bool BISACTIVE
        {
            get { return _BISACTIVE; }
            set { SetValue(ref _BISACTIVE, value, "BISACTIVE"); }
        }

        /// <summary>
        /// The meaning of each NOPTION value is not defined in this class, so the sender and the
        /// receiver must agree on it.
        /// </summary>
        private int _NOPTION;
        [DataMember]
        public int NOPTION
        {
            get { return _NOPTION; }
            set { SetValue(ref _NOPTION, value, "NOPTION"); }
        }
    }
}
