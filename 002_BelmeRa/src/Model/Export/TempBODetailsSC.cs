using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class TempBODetailsSC : ModelBase<TempBODetailsSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CDPINTERNALREFERENCENO;
        [DataMember]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }
    }
}
