/*
 * Carries a small set of string identifiers, an option string, a firm number and a sequence value
 * as data-contract properties. Each setter hands its field, the value and the property name to the
 * inherited SetValue and does nothing else.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// The contract name defaults to this class name, so payloads must use it.
    /// </summary>
    [DataContract]
    public class ExternalUnPledgorAcceptRejectParam : ModelBase<ExternalUnPledgorAcceptRejectParam>
    {
        private string _CFilename;
        [DataMember]
        public string CFilename
        {
            get { return _CFilename; }
            set { SetValue(ref _CFilename, value, "CFilename"); }
        }

        /// <summary>
        /// CPLEDGEEBOID and CPLEDGORBOID are independent strings that start as null; the class does
        /// not require either one to be set.
        /// </summary>
        private string _CPLEDGEEBOID;
        [DataMember]
        public string CPLEDGEEBOID
        {
            get { return _CPLEDGEEBOID; }
            set { SetValue(ref _CPLEDGEEBOID, value, "CPLEDGEEBOID"); }
        }

        private string _CPLEDGORBOID;
        [DataMember]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        private string _ICoption;
        [DataMember]
        public string ICoption
        {
            get { return _ICoption; }
            set { SetValue(ref _ICoption, value, "ICoption"); }
        }

        private int _NFirmNumber;
        [DataMember]
        public int NFirmNumber
        {
            get { return _NFirmNumber; }
            set { SetValue(ref _NFirmNumber, value, "NFirmNumber"); }
        }

        /// <summary>
        /// NSequenceNo is a double here, so an int or long assigned to it is converted; longs above
        /// 9,007,199,254,740,992 (2^53) cannot all be represented exactly and may come back
        /// rounded.
        /// </summary>
        private double _NSequenceNo;
        [DataMember]
        public double NSequenceNo
        {
            get { return _NSequenceNo; }
            set { SetValue(ref _NSequenceNo, value, "NSequenceNo"); }
        }
    }
}
