/*
 * Carries one string, CVCITY, as a data-contract model, and an unset value stays null and is
 * written as a nil element.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.FATCA
{
    [DataContract]
    public class CitySC : ModelBase<CitySC>
    {
        private string _CVCITY;
        [DataMember]
        public string CVCITY
        {
            get { return _CVCITY; }
            set { SetValue(ref _CVCITY, value, "CVCITY"); }
        }
    }
}
