/*
 * A serializable pair of strings, each setter passing its field by reference, the value and the
 * property name to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class GeographicalMasterSC : ModelBase<GeographicalMasterSC>
    {
        /// <summary>
        /// The code is text, so comparisons on it are string comparisons.
        /// </summary>
        private string _CGEOCODE;
        [DataMember]
        public string CGEOCODE
        {
            get { return _CGEOCODE; }
            set { SetValue(ref _CGEOCODE, value, "CGEOCODE"); }
        }

        private string _CGEODESCRIPTION;
        [DataMember]
        public string CGEODESCRIPTION
        {
            get { return _CGEODESCRIPTION; }
            set { SetValue(ref _CGEODESCRIPTION, value, "CGEODESCRIPTION"); }
        }
    }
}
