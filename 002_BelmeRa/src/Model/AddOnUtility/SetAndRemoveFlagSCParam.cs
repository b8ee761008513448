/*
 * Holds two strings and two ints as one serializable object. Each setter passes its backing field
 * by reference, the new value and a hand-typed copy of the property name to the inherited
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class SetAndRemoveFlagSCParam : ModelBase<SetAndRemoveFlagSCParam>
    {
        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CWINDOWTYPE;
        [DataMember]
        public string CWINDOWTYPE
        {
            get { return _CWINDOWTYPE; }
            set { SetValue(ref _CWINDOWTYPE, value, "CWINDOWTYPE"); }
        }

        /// <summary>
        /// NCount and NFIRMNUMBER are plain int, so an unset value reads as 0, never null, and no
        /// range check happens before SetValue.
        /// </summary>
        private int _NCount;
        [DataMember]
        public int NCount
        {
            get { return _NCount; }
            set { SetValue(ref _NCount, value, "NCount"); }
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
