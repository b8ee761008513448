/*
 * Holds two status strings, CDSLSTATUS and LDSTATUS, each set through SetValue. Nothing here
 * compares them or limits their values, so either can be null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class IsinStatusSC : ModelBase<IsinStatusSC>
    {
        private string _CDSLSTATUS;
        [DataMember]
        public string CDSLSTATUS
        {
            get { return _CDSLSTATUS; }
            set { SetValue(ref _CDSLSTATUS, value, "CDSLSTATUS"); }
        }

        private string _LDSTATUS;
        [DataMember]
        public string LDSTATUS
        {
            get { return _LDSTATUS; }
            set { SetValue(ref _LDSTATUS, value, "LDSTATUS"); }
        }
    }
}
