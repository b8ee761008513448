/*
 * Carries one charge entry for report selection: a charge code, its name and a firm number. Each
 * is a [DataMember] property whose setter goes through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class SingleChargeMasterSC : ModelBase<SingleChargeMasterSC>
    {
        private string _CCHARGECODE;
        [DataMember]
        public string CCHARGECODE
        {
            get { return _CCHARGECODE; }
            set { SetValue(ref _CCHARGECODE, value, "CCHARGECODE"); }
        }

        private string _CCHARGENAME;
        [DataMember]
        public string CCHARGENAME
        {
            get { return _CCHARGENAME; }
            set { SetValue(ref _CCHARGENAME, value, "CCHARGENAME"); }
        }

        /// <summary>
        /// Plain int, so an unset firm number reads as 0 after construction or deserialization.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
