using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class AccloseOnetoManyNommineeGridDetailsSC : ModelBase<AccloseOnetoManyNommineeGridDetailsSC>
    {
        private int _CCOUNTERBOID;
        [DataMember]
        public int CCOUNTERBOID
        {
            get { return _CCOUNTERBOID; }
            set { SetValue(ref _CCOUNTERBOID, value, "CCOUNTERBOID"); }
        }

        private string _CNOMINEENAME;
        [DataMember]
        public string CNOMINEENAME
        {
            get { return _CNOMINEENAME; }
            set { SetValue(ref _CNOMINEENAME, value, "CNOMINEENAME"); }
        }

        private string _CRESIDUALCODE;
        [DataMember]
        public string CRESIDUALCODE
        {
            get { return _CRESIDUALCODE; }
            set { SetValue(ref _CRESIDUALCODE, value, "CRESIDUALCODE"); }
        }

        private int _NNOMINEENO;
        [DataMember]
        public int NNOMINEENO
        {
            get { return _NNOMINEENO; }
            set { SetValue(ref _NNOMINEENO, value, "NNOMINEENO"); }
        }

        private int _NSHAREPERCENT;
        [DataMember]
        public int NSHAREPERCENT
        {
            get { return _NSHAREPERCENT; }
            set { SetValue(ref _NSHAREPERCENT, value, "NSHAREPERCENT"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }
    }
}
