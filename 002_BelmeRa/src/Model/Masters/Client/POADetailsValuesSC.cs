/*
 * Carries one serializable string value, and its setter passes the backing field to the shared
 * ModelBase SetValue helper instead of assigning it directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class POADetailsValuesSC : ModelBase<POADetailsValuesSC>
    {
        private string _CMASTERPOAID;
        [DataMember]
        public string CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }
    }
}
