/*
 * Holds a pledge code, a sub-code and a sub-type text, each a string data member whose setter
 * passes its own name as a literal to ModelBase's SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class CdslPledgeSubTypeSC : ModelBase<CdslPledgeSubTypeSC>
    {
        private string _CCDSLPLEDGECODE;
        [DataMember]
        public string CCDSLPLEDGECODE
        {
            get { return _CCDSLPLEDGECODE; }
            set { SetValue(ref _CCDSLPLEDGECODE, value, "CCDSLPLEDGECODE"); }
        }

        /// <summary>
        /// The sub-code and its parent code are stored apart; nothing here checks that a sub-code
        /// belongs to the code beside it.
        /// </summary>
        private string _CCDSLPLEDGESUBCODE;
        [DataMember]
        public string CCDSLPLEDGESUBCODE
        {
            get { return _CCDSLPLEDGESUBCODE; }
            set { SetValue(ref _CCDSLPLEDGESUBCODE, value, "CCDSLPLEDGESUBCODE"); }
        }

        private string _CCDSLPLEDGESUBTYPE;
        [DataMember]
        public string CCDSLPLEDGESUBTYPE
        {
            get { return _CCDSLPLEDGESUBTYPE; }
            set { SetValue(ref _CCDSLPLEDGESUBTYPE, value, "CCDSLPLEDGESUBTYPE"); }
        }
    }
}
