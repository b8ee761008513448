/*
 * Bundles the arguments for a pledge query or action into one serializable object: firm number,
 * client id, file name, paging and window options, and optional sequence and serial numbers. Each
 * property writes through SetValue from ModelBase<PledgeParam> under its own name, and nothing
 * here checks that the values fit together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class PledgeParam : ModelBase<PledgeParam>
    {
        private string _CONFORMLOAD;
        [DataMember]
        public string CONFORMLOAD
        {
            get { return _CONFORMLOAD; }
            set { SetValue(ref _CONFORMLOAD, value, "CONFORMLOAD"); }
        }

        private string _ClientBoid;
        [DataMember]
        public string ClientBoid
        {
            get { return _ClientBoid; }
            set { SetValue(ref _ClientBoid, value, "ClientBoid"); }
        }

        private int _FirmNumber;
        [DataMember]
        public int FirmNumber
        {
            get { return _FirmNumber; }
            set { SetValue(ref _FirmNumber, value, "FirmNumber"); }
        }

        private string _IFileName;
        [DataMember]
        public string IFileName
        {
            get { return _IFileName; }
            set { SetValue(ref _IFileName, value, "IFileName"); }
        }

        private string _PagerOption;
        [DataMember]
        public string PagerOption
        {
            get { return _PagerOption; }
            set { SetValue(ref _PagerOption, value, "PagerOption"); }
        }

        /// <summary>
        /// SequenceNo and SerialNo are nullable, so a caller can leave either unset and send null,
        /// which a receiver can tell apart from 0. FirmNumber is a plain int, has no such unset
        /// state and defaults to 0.
        /// </summary>
        private long? _SequenceNo;
        [DataMember]
        public long? SequenceNo
        {
            get { return _SequenceNo; }
            set { SetValue(ref _SequenceNo, value, "SequenceNo"); }
        }

        private int? _SerialNo;
        [DataMember]
        public int? SerialNo
        {
            get { return _SerialNo; }
            set { SetValue(ref _SerialNo, value, "SerialNo"); }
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
