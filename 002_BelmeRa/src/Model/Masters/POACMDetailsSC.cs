/*
 * Groups the CCMID array, exchange and clearing house numbers, the CUNIFIEDSETTACCOUNT string and
 * two map members, a string and a bool, for serialization. Every setter writes through the
 * inherited SetValue, and with no Order set the wire order is the ordinal name sort, which puts
 * cMapCmId last.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class POACMDetailsSC : ModelBase<POACMDetailsSC>
    {
        /// <summary>
        /// Typed as object[], so the data contract serializer accepts primitive elements such as
        /// string or int. Any other runtime element type must be registered as a known type.
        /// </summary>
        private object[] _CCMID;
        [DataMember]
        public object[] CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        /// <summary>
        /// Despite the C prefix carried by the string members, this is an int and defaults to 0.
        /// </summary>
        private int _CEXCHANGEID;
        [DataMember]
        public int CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
        }

        private string _CUNIFIEDSETTACCOUNT;
        [DataMember]
        public string CUNIFIEDSETTACCOUNT
        {
            get { return _CUNIFIEDSETTACCOUNT; }
            set { SetValue(ref _CUNIFIEDSETTACCOUNT, value, "CUNIFIEDSETTACCOUNT"); }
        }

        private int _NCLEARINGHOUSEID;
        [DataMember]
        public int NCLEARINGHOUSEID
        {
            get { return _NCLEARINGHOUSEID; }
            set { SetValue(ref _NCLEARINGHOUSEID, value, "NCLEARINGHOUSEID"); }
        }

        private string _StrMapCmId;
        [DataMember]
        public string StrMapCmId
        {
            get { return _StrMapCmId; }
            set { SetValue(ref _StrMapCmId, value, "StrMapCmId"); }
        }

        /// <summary>
        /// The bool and StrMapCmId are separate members, and nothing here keeps them in step.
        /// </summary>
        private bool _cMapCmId;
        [DataMember]
        public bool cMapCmId
        {
            get { return _cMapCmId; }
            set { SetValue(ref _cMapCmId, value, "cMapCmId"); }
        }
    }
}
