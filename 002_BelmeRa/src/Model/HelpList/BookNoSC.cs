/*
 * Wraps a single long book number in a serializable data contract; its setter goes through the
 * inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.HelpList
{
    [DataContract]
    public class BookNoSC : ModelBase<BookNoSC>
    {
        private long _NBOOKNUMBER;
        [DataMember]
        public long NBOOKNUMBER
        {
            get { return _NBOOKNUMBER; }
            set { SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER"); }
        }
    }
}
