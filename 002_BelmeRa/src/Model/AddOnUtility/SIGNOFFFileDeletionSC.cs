/*
 * Carries a file name, a period string and an optional transaction date as three serialized data
 * members. The period stays free text, since nothing here parses it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class SIGNOFFFileDeletionSC : ModelBase<SIGNOFFFileDeletionSC>
    {
        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CPERIOD;
        [DataMember]
        public string CPERIOD
        {
            get { return _CPERIOD; }
            set { SetValue(ref _CPERIOD, value, "CPERIOD"); }
        }

        /// <summary>
        /// Nullable, so a missing transaction date stays null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _DTRANSACTIONDATE;
        [DataMember]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }
    }
}
