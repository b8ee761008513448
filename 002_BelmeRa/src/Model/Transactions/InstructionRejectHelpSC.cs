/*
 * Holds the keys that identify a rejected instruction, three strings and one int, as a data
 * contract whose setters all go through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionRejectHelpSC : ModelBase<InstructionRejectHelpSC>
    {
        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        private string _CINSTTYPE;
        [DataMember]
        public string CINSTTYPE
        {
            get { return _CINSTTYPE; }
            set { SetValue(ref _CINSTTYPE, value, "CINSTTYPE"); }
        }

        /// <summary>
        /// CSLIPNO is a string, so a slip number such as "0042" keeps its leading zeros, unlike an
        /// int.
        /// </summary>
        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        /// <summary>
        /// NFIRMNUMBER is an int and reads as 0 when it is absent from incoming data.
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
