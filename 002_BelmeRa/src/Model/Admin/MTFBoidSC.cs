/*
 * Holds a bool cactive and a string cmtfclientcode as serializable members.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class MTFBoidSC : ModelBase<MTFBoidSC>
    {
        /// <summary>
        /// Unlike the other c-prefixed members in these classes, which are strings, cactive is a
        /// bool: it defaults to false and cannot be null.
        /// </summary>
        private bool _cactive;
        [DataMember]
        public bool cactive
        {
            get { return _cactive; }
            set { SetValue(ref _cactive, value, "cactive"); }
        }

        private string _cmtfclientcode;
        [DataMember]
        public string cmtfclientcode
        {
            get { return _cmtfclientcode; }
            set { SetValue(ref _cmtfclientcode, value, "cmtfclientcode"); }
        }
    }
}
