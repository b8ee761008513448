/*
 * Bundles an unpledge call's inputs as a serializable data contract: file name, option, firm
 * number, sequence number and window type, each stored through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class UnPledgeParam : ModelBase<UnPledgeParam>
    {
        private string _CFilename;
        [DataMember]
        public string CFilename
        {
            get { return _CFilename; }
            set { SetValue(ref _CFilename, value, "CFilename"); }
        }

        private string _ICoption;
        [DataMember]
        public string ICoption
        {
            get { return _ICoption; }
            set { SetValue(ref _ICoption, value, "ICoption"); }
        }

        /// <summary>
        /// Mixed-case spelling: it serializes as NFirmNumber, a name distinct from the NFIRMNUMBER
        /// used in the other classes.
        /// </summary>
        private int _NFirmNumber;
        [DataMember]
        public int NFirmNumber
        {
            get { return _NFirmNumber; }
            set { SetValue(ref _NFirmNumber, value, "NFirmNumber"); }
        }

        /// <summary>
        /// A long, while UnPledgeSC holds NSEQUENCENO as int?. Narrowing needs a cast, and in an
        /// unchecked context 3,000,000,000 becomes -1,294,967,296.
        /// </summary>
        private long _NSequenceNo;
        [DataMember]
        public long NSequenceNo
        {
            get { return _NSequenceNo; }
            set { SetValue(ref _NSequenceNo, value, "NSequenceNo"); }
        }

        private string _WindowType;
        [DataMember]
        public string WindowType
        {
            get { return _WindowType; }
            set { SetValue(ref _WindowType, value, "WindowType"); }
        }
    }
}
