/*
 * Represents one row in a verify or unverify list: maker and checker names, a verify flag, serial,
 * transaction and subtransaction numbers, and a selection flag. Each [DataMember] property writes
 * through SetValue from ModelBase<PledgeVerifyUnVerifySC> under its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class PledgeVerifyUnVerifySC : ModelBase<PledgeVerifyUnVerifySC>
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

        private string _CVERIFY;
        [DataMember]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }

        /// <summary>
        /// NSERIALNO here is a plain int, while PledgeSC holds it as int?, so copying across needs
        /// a rule for the null case.
        /// </summary>
        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        /// <summary>
        /// IsSelected is part of the data contract like the rest, so a row's selection state is
        /// serialized with it. As a bool, it defaults to false.
        /// </summary>
        private bool _IsSelected;
        [DataMember]
        public bool IsSelected
        {
            get { return _IsSelected; }
            set { SetValue(ref _IsSelected, value, "IsSelected"); }
        }
    }
}
