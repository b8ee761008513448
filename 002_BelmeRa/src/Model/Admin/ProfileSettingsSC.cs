/*
 * Carries one string, CUSERID, which starts null and is stored through the inherited SetValue with
 * its name passed as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class ProfileSettingsSC : ModelBase<ProfileSettingsSC>
    {
        private string _CUSERID;
        [DataMember]
        public string CUSERID
        {
            get { return _CUSERID; }
            set { SetValue(ref _CUSERID, value, "CUSERID"); }
        }
    }
}
