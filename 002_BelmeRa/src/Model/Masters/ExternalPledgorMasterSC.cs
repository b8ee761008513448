/*
 * Mirrors the pledgee model with a single string, CPLEDGORDPNAME, which is serialized under its
 * property name and whose setter only calls the base SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ExternalPledgorMasterSC : ModelBase<ExternalPledgorMasterSC>
    {

        private string _CPLEDGORDPNAME;
        [DataMember]
        public string CPLEDGORDPNAME
        {
            get { return _CPLEDGORDPNAME; }
            set { SetValue(ref _CPLEDGORDPNAME, value, "CPLEDGORDPNAME"); }
        }
    }
}
