/*
 * Pairs a string CCHID with an int nclearinghouseid, both serialized under their property names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class UCCCCCID : ModelBase<UCCCCCID>
    {
        private string _CCHID;
        [DataMember]
        public string CCHID
        {
            get { return _CCHID; }
            set { SetValue(ref _CCHID, value, "CCHID"); }
        }

        /// <summary>
        /// nclearinghouseid is a non-nullable int, so a value that was never set or was absent
        /// reads as 0, not null.
        /// </summary>
        private int _nclearinghouseid;
        [DataMember]
        public int nclearinghouseid
        {
            get { return _nclearinghouseid; }
            set { SetValue(ref _nclearinghouseid, value, "nclearinghouseid"); }
        }
    }
}
