/*
 * Holds one buyer record linked to a client: the buyer id, type, PAN and exemption flag, the
 * client id, a status flag, a batch number and a firm number. All of them are plain data-contract
 * properties with no checks between them, so any combination of values is stored as given.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BenificiaryBuyerDetailsSC : ModelBase<BenificiaryBuyerDetailsSC>
    {
        /// <summary>
        /// The buyer id is an int while CCLIENTBOID below is a string, so the two ids cannot be
        /// compared without converting one of them.
        /// </summary>
        private int _CBUYERBOID;
        [DataMember]
        public int CBUYERBOID
        {
            get { return _CBUYERBOID; }
            set { SetValue(ref _CBUYERBOID, value, "CBUYERBOID"); }
        }

        private string _CBUYERBOTYPE;
        [DataMember]
        public string CBUYERBOTYPE
        {
            get { return _CBUYERBOTYPE; }
            set { SetValue(ref _CBUYERBOTYPE, value, "CBUYERBOTYPE"); }
        }

        private string _CBUYERPAN;
        [DataMember]
        public string CBUYERPAN
        {
            get { return _CBUYERPAN; }
            set { SetValue(ref _CBUYERPAN, value, "CBUYERPAN"); }
        }

        /// <summary>
        /// Flags are strings, not bool, so any text is accepted and null means the flag was never
        /// set.
        /// </summary>
        private string _CBUYERPANEXMPTIONFLAG;
        [DataMember]
        public string CBUYERPANEXMPTIONFLAG
        {
            get { return _CBUYERPANEXMPTIONFLAG; }
            set { SetValue(ref _CBUYERPANEXMPTIONFLAG, value, "CBUYERPANEXMPTIONFLAG"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        /// <summary>
        /// Reads 0 until a batch number is assigned.
        /// </summary>
        private int _NBATCHNO;
        [DataMember]
        public int NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue(ref _NBATCHNO, value, "NBATCHNO"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
