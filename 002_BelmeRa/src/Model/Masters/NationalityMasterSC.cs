/*
 * Holds two serializable strings, CNATIONALITYCODE and CNATIONDESCRIPTION, each written through
 * the inherited SetValue with its name passed as text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class NationalityMasterSC : ModelBase<NationalityMasterSC>
    {
        private string _CNATIONALITYCODE;
        [DataMember]
        public string CNATIONALITYCODE
        {
            get { return _CNATIONALITYCODE; }
            // The literal passed to SetValue is spelled exactly like the property, so renaming the
            // property without editing the literal leaves the two out of step.
            set { SetValue(ref _CNATIONALITYCODE, value, "CNATIONALITYCODE"); }
        }

        private string _CNATIONDESCRIPTION;
        [DataMember]
        public string CNATIONDESCRIPTION
        {
            get { return _CNATIONDESCRIPTION; }
            set { SetValue(ref _CNATIONDESCRIPTION, value, "CNATIONDESCRIPTION"); }
        }
    }
}
