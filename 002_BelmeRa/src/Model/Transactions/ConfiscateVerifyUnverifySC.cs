/*
 * Holds checker, maker and verify values together with firm, serial and sub-transaction numbers
 * and a window type, all as data members of a serializable model. Every setter passes its field by
 * reference, the new value and the property name as a string to the inherited SetValue. No
 * property reads or checks another, so callers must keep any agreement between the verify values
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class ConfiscateVerifyUnverifySC : ModelBase<ConfiscateVerifyUnverifySC>
    {
        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        /// <summary>
        /// A string member, separate from the bool cVerify further down. C# names are
        /// case-sensitive, so both members exist and each one is serialized under its own name.
        /// </summary>
        private string _CVERIFY;
        [DataMember]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        /// <summary>
        /// The type carries its full namespace, which keeps it distinct from the property that
        /// shares the name WindowType.
        /// </summary>
        private BelmeRa.Model.WindowType _WindowType;
        [DataMember]
        public BelmeRa.Model.WindowType WindowType
        {
            get { return _WindowType; }
            set { SetValue(ref _WindowType, value, "WindowType"); }
        }

        private bool _cVerify;
        [DataMember]
        public bool cVerify
        {
            get { return _cVerify; }
            set { SetValue(ref _cVerify, value, "cVerify"); }
        }
    }
}
