/*
 * Wraps one string, ImportFileName, as the only data member of a serializable model. It stays null
 * until set and is not checked here in any way.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class DematParamSC : ModelBase<DematParamSC>
    {
        private string _ImportFileName;
        [DataMember]
        public string ImportFileName
        {
            get { return _ImportFileName; }
            set { SetValue(ref _ImportFileName, value, "ImportFileName"); }
        }
    }
}
