/*
 * Carries two strings and two dates as one data contract, each property stored through SetValue
 * under its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class ChangeExecutionDateSC : ModelBase<ChangeExecutionDateSC>
    {
        /// <summary>
        /// CMARTYPE and ICALLDP are strings and are null until set.
        /// </summary>
        private string _CMARTYPE;
        [DataMember]
        public string CMARTYPE
        {
            get { return _CMARTYPE; }
            set { SetValue(ref _CMARTYPE, value, "CMARTYPE"); }
        }

        private string _ICALLDP;
        [DataMember]
        public string ICALLDP
        {
            get { return _ICALLDP; }
            set { SetValue(ref _ICALLDP, value, "ICALLDP"); }
        }

        /// <summary>
        /// ICEXECUTEDATE and ICEXEDATE2 are non-nullable and independent: nothing here orders them
        /// or copies one into the other, and an unset one holds DateTime.MinValue.
        /// </summary>
        private DateTime _ICEXECUTEDATE;
        [DataMember]
        public DateTime ICEXECUTEDATE
        {
            get { return _ICEXECUTEDATE; }
            set { SetValue(ref _ICEXECUTEDATE, value, "ICEXECUTEDATE"); }
        }

        private DateTime _ICEXEDATE2;
        [DataMember]
        public DateTime ICEXEDATE2
        {
            get { return _ICEXEDATE2; }
            set { SetValue(ref _ICEXEDATE2, value, "ICEXEDATE2"); }
        }
    }
}
