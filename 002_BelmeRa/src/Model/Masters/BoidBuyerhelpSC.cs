/*
 * Holds a buyer id, a client id, CCLIENTDPID, a maker string and a firm number as serializable
 * properties set through ModelBase's SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BoidBuyerhelpSC : ModelBase<BoidBuyerhelpSC>
    {
        /// <summary>
        /// The buyer id is an int but CCLIENTBOID and CCLIENTDPID are strings, so matching them
        /// against each other needs a type conversion.
        /// </summary>
        private int _CBUYERBOID;
        [DataMember]
        public int CBUYERBOID
        {
            get { return _CBUYERBOID; }
            set { SetValue(ref _CBUYERBOID, value, "CBUYERBOID"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Declared after NFIRMNUMBER, yet with no Order set a data-contract serializer places
        /// members alphabetically, so this layout does not fix wire order.
        /// </summary>
        private string _CCLIENTDPID;
        [DataMember]
        public string CCLIENTDPID
        {
            get { return _CCLIENTDPID; }
            set { SetValue(ref _CCLIENTDPID, value, "CCLIENTDPID"); }
        }
    }
}
