/*
 * Holds one string, CPLEDGEEDPNAME, as a serializable model: only members marked DataMember are
 * written, and the setter sends every change through the base SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ExternalPledgeeMasterSC : ModelBase<ExternalPledgeeMasterSC>
    {

        private string _CPLEDGEEDPNAME;
        [DataMember]
        public string CPLEDGEEDPNAME
        {
            get { return _CPLEDGEEDPNAME; }
            set { SetValue(ref _CPLEDGEEDPNAME, value, "CPLEDGEEDPNAME"); }
        }
    }
}
