/*
 * Carries six data-contract members: three strings, an int NFirmNumber, the long NPLEDGESEQUENCENO
 * and an int NSerialNo. Each setter routes its backing field, value and literal name to the
 * inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MarginInvocationReqParam : ModelBase<MarginInvocationReqParam>
    {
        /// <summary>
        /// Mixed-case names such as CFilename and NSerialNo serialize under that exact casing, so
        /// they do not bind to elements named FILENAME or NSERIALNO used by other types here.
        /// </summary>
        private string _CFilename;
        [DataMember]
        public string CFilename
        {
            get { return _CFilename; }
            set { SetValue(ref _CFilename, value, "CFilename"); }
        }

        private string _CInvocationoption;
        [DataMember]
        public string CInvocationoption
        {
            get { return _CInvocationoption; }
            set { SetValue(ref _CInvocationoption, value, "CInvocationoption"); }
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
        /// A long, matching NPLEDGESEQUENCENO in the details, help and request types, so the value
        /// copies across unchanged.
        /// </summary>
        private long _NPLEDGESEQUENCENO;
        [DataMember]
        public long NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        private int _NSerialNo;
        [DataMember]
        public int NSerialNo
        {
            get { return _NSerialNo; }
            set { SetValue(ref _NSerialNo, value, "NSerialNo"); }
        }
    }
}
