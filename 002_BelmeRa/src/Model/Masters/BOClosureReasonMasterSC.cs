/*
 * Pairs an int NCLOSURECODE with a string description and a string CSTATUS, each a DataMember set
 * through SetValue. CSTATUS is free text, so the class enforces no fixed set of status values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BOClosureReasonMasterSC : ModelBase<BOClosureReasonMasterSC>
    {
        private string _CCLOSUREDESC;
        [DataMember]
        public string CCLOSUREDESC
        {
            get { return _CCLOSUREDESC; }
            set { SetValue(ref _CCLOSUREDESC, value, "CCLOSUREDESC"); }
        }

        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        /// <summary>
        /// A fresh instance has NCLOSURECODE at 0, so a 0 is indistinguishable from a code that was
        /// never supplied.
        /// </summary>
        private int _NCLOSURECODE;
        [DataMember]
        public int NCLOSURECODE
        {
            get { return _NCLOSURECODE; }
            set { SetValue(ref _NCLOSURECODE, value, "NCLOSURECODE"); }
        }
    }
}
