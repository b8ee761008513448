/*
 * Parameter contract extending ReportBaseSC with four strings, a date and an int, each assigned
 * through SetValue with its name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportImpExpParam : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CFILECODE;
        [DataMember]
        public string CFILECODE
        {
            get { return _CFILECODE; }
            set { SetValue(ref _CFILECODE, value, "CFILECODE"); }
        }

        private string _CIMPEXPFILE;
        [DataMember]
        public string CIMPEXPFILE
        {
            get { return _CIMPEXPFILE; }
            set { SetValue(ref _CIMPEXPFILE, value, "CIMPEXPFILE"); }
        }

        /// <summary>
        /// Non-nullable date; an unset value means DateTime.MinValue.
        /// </summary>
        private DateTime _DIMPEXPDATE;
        [DataMember]
        public DateTime DIMPEXPDATE
        {
            get { return _DIMPEXPDATE; }
            set { SetValue(ref _DIMPEXPDATE, value, "DIMPEXPDATE"); }
        }

        /// <summary>
        /// Held as a string rather than a bool, so it carries whatever text callers assign, and it
        /// is null when unset.
        /// </summary>
        private string _ISIMPEXPCHECKED;
        [DataMember]
        public string ISIMPEXPCHECKED
        {
            get { return _ISIMPEXPCHECKED; }
            set { SetValue(ref _ISIMPEXPCHECKED, value, "ISIMPEXPCHECKED"); }
        }

        private string _ImpExpCondition;
        [DataMember]
        public string ImpExpCondition
        {
            get { return _ImpExpCondition; }
            set { SetValue(ref _ImpExpCondition, value, "ImpExpCondition"); }
        }

        /// <summary>
        /// An int flag; an unset value reads 0, the same as an explicit 0.
        /// </summary>
        private int _SuccessFlag;
        [DataMember]
        public int SuccessFlag
        {
            get { return _SuccessFlag; }
            set { SetValue(ref _SuccessFlag, value, "SuccessFlag"); }
        }
    }
}
