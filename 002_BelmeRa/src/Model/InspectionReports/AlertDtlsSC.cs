/*
 * Pairs a numeric alert status with its description text for data-contract transfer. Nothing here
 * keeps the two consistent, so code that sets one must set the other.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.InspectionReports
{
    [DataContract]
    public class AlertDtlsSC : ModelBase<AlertDtlsSC>
    {
        private string _CALERTSTATUSDESC;
        [DataMember]
        public string CALERTSTATUSDESC
        {
            get { return _CALERTSTATUSDESC; }
            set { SetValue(ref _CALERTSTATUSDESC, value, "CALERTSTATUSDESC"); }
        }

        /// <summary>
        /// Reads 0 when never set.
        /// </summary>
        private int _NALERTSTATUS;
        [DataMember]
        public int NALERTSTATUS
        {
            get { return _NALERTSTATUS; }
            set { SetValue(ref _NALERTSTATUS, value, "NALERTSTATUS"); }
        }
    }
}
