using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class EarlyPayInClientsSC : ModelBase<EarlyPayInClientsSC>
    {
        private int _CEARLYPAYINBOID;
        [DataMember]
        public int CEARLYPAYINBOID
        {
            get { return _CEARLYPAYINBOID; }
            set { SetValue(ref _CEARLYPAYINBOID, value, "CEARLYPAYINBOID"); }
        }

        private int _CEARLYPAYINNAME;
        [DataMember]
        public int CEARLYPAYINNAME
        {
            get { return _CEARLYPAYINNAME; }
            set { SetValue(ref _CEARLYPAYINNAME, value, "CEARLYPAYINNAME"); }
        }
    }
}
