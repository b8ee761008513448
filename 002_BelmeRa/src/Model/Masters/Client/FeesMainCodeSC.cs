/*
 * Carries a fee description, a main code and a from/to date pair as a serializable model. Its only
 * behaviour is storing each value through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class FeesMainCodeSC : ModelBase<FeesMainCodeSC>
    {
        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        private string _CFEESMAINCODE;
        [DataMember]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are non-nullable, so an unset one reads and serializes as
        /// DateTime.MinValue. The class itself never compares the two dates.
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
    }
}
