/*
 * Holds an int consent flag and its text description as a serializable pair; the int reads 0 when
 * unset, while the description stays null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ConsentFlagSC : ModelBase<ConsentFlagSC>
    {
        private string _CCONSENTDESC;
        [DataMember]
        public string CCONSENTDESC
        {
            get { return _CCONSENTDESC; }
            set { SetValue(ref _CCONSENTDESC, value, "CCONSENTDESC"); }
        }

        private int _NCONSENTFLAG;
        [DataMember]
        public int NCONSENTFLAG
        {
            get { return _NCONSENTFLAG; }
            set { SetValue(ref _NCONSENTFLAG, value, "NCONSENTFLAG"); }
        }
    }
}
