/*
 * Describes one pledge subtype row as a serializable object linking pledge, type and subtype
 * codes. Each [DataMember] property is written through SetValue from ModelBase<PledgeSubTypeSC>
 * under its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class PledgeSubTypeSC : ModelBase<PledgeSubTypeSC>
    {
        private string _CPLEDGECODE;
        [DataMember]
        public string CPLEDGECODE
        {
            get { return _CPLEDGECODE; }
            set { SetValue(ref _CPLEDGECODE, value, "CPLEDGECODE"); }
        }

        private string _CPLEDGEMODE;
        [DataMember]
        public string CPLEDGEMODE
        {
            get { return _CPLEDGEMODE; }
            set { SetValue(ref _CPLEDGEMODE, value, "CPLEDGEMODE"); }
        }

        private string _CPLEDGESUBCODE;
        [DataMember]
        public string CPLEDGESUBCODE
        {
            get { return _CPLEDGESUBCODE; }
            set { SetValue(ref _CPLEDGESUBCODE, value, "CPLEDGESUBCODE"); }
        }

        /// <summary>
        /// nsubtypeid is spelled in lower case, and since the contract name defaults to the
        /// property name, serialized data must use that exact spelling. As an int, it reads 0 when
        /// unset.
        /// </summary>
        private int _nsubtypeid;
        [DataMember]
        public int nsubtypeid
        {
            get { return _nsubtypeid; }
            set { SetValue(ref _nsubtypeid, value, "nsubtypeid"); }
        }

        private string _CTYPECODE;
        [DataMember]
        public string CTYPECODE
        {
            get { return _CTYPECODE; }
            set { SetValue(ref _CTYPECODE, value, "CTYPECODE"); }
        }

        /// <summary>
        /// NPLEDGETYPE is numeric while CTYPECODE and CSUBTYPECODE are strings; the class keeps
        /// them side by side without checking that they agree.
        /// </summary>
        private int _NPLEDGETYPE;
        [DataMember]
        public int NPLEDGETYPE
        {
            get { return _NPLEDGETYPE; }
            set { SetValue(ref _NPLEDGETYPE, value, "NPLEDGETYPE"); }
        }

        private string _CSUBTYPECODE;
        [DataMember]
        public string CSUBTYPECODE
        {
            get { return _CSUBTYPECODE; }
            set { SetValue(ref _CSUBTYPECODE, value, "CSUBTYPECODE"); }
        }
    }
}
