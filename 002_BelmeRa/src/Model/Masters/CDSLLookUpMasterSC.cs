/*
 * Carries one string, CCDSLMASTER, as the only data member of a serializable object; it stays null
 * until a value is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class CDSLLookUpMasterSC : ModelBase<CDSLLookUpMasterSC>
    {
        private string _CCDSLMASTER;
        [DataMember]
        public string CCDSLMASTER
        {
            get { return _CCDSLMASTER; }
            set { SetValue(ref _CCDSLMASTER, value, "CCDSLMASTER"); }
        }
    }
}
