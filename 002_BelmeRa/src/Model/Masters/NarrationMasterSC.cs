/*
 * Wraps a single string, CNADESC, in a data contract. Its setter routes the write through the
 * inherited SetValue and passes the member name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class NarrationMasterSC : ModelBase<NarrationMasterSC>
    {
        private string _CNADESC;
        [DataMember]
        public string CNADESC
        {
            get { return _CNADESC; }
            set { SetValue(ref _CNADESC, value, "CNADESC"); }
        }
    }
}
