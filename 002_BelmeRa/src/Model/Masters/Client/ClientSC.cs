using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class ClientSC : ModelBase<ClientSC>
    {
        private string _Identity;
        [DataMember]
        public string Identity
        {
            get { return _Identity; }
            set { SetValue(ref _Identity, value, "Identity"); }
        }
    }
}
