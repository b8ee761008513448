using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class ImportSIGNOFFBLNGSC : ModelBase<ImportSIGNOFFBLNGSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// Not nullable, so an unassigned date is DateTime.MinValue, and that value is serialized
        /// instead of being left out.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        private string _CCASMODE;
        [DataMember]
        public string CCASMODE
        {
            get { return _CCASMODE; }
            set { SetValue(ref _CCASMODE, value, "CCASMODE"); }
        }

        /// <summary>
        /// Free text: no period format is checked here.
        /// </summary>
        private string _CPERIOD;
        [DataMember]
        public string CPERIOD
        {
            get { return _CPERIOD; }
            set { SetValue(ref _CPERIOD, value, "CPERIOD"); }
        }
    }
}
