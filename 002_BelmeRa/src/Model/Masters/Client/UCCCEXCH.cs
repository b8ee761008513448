/*
 * Holds two strings, CEXCHANGEID and CEXCHSHORTCODE. Each is set independently through SetValue
 * and serialized under its own name, and nothing here ties one to the other.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class UCCCEXCH : ModelBase<UCCCEXCH>
    {
        private string _CEXCHANGEID;
        [DataMember]
        public string CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
        }

        private string _CEXCHSHORTCODE;
        [DataMember]
        public string CEXCHSHORTCODE
        {
            get { return _CEXCHSHORTCODE; }
            set { SetValue(ref _CEXCHSHORTCODE, value, "CEXCHSHORTCODE"); }
        }
    }
}
