/*
 * Wraps one string flag, CCONSENTFLAG. Because it is a string it accepts any text or null, and the
 * type does not bound its values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class UCCCONSENT : ModelBase<UCCCONSENT>
    {
        private string _CCONSENTFLAG;
        [DataMember]
        public string CCONSENTFLAG
        {
            get { return _CCONSENTFLAG; }
            set { SetValue(ref _CCONSENTFLAG, value, "CCONSENTFLAG"); }
        }
    }
}
