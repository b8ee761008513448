/*
 * Holds two ints, CCLIENTBOID and NFIRMNUMBER, both serialized and set through SetValue. Because
 * CCLIENTBOID is an int here, it cannot hold an identifier longer than ten digits or keep leading
 * zeros.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class AutoDISBookClientSC : ModelBase<AutoDISBookClientSC>
    {
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
