/*
 * Holds one switch-in/switch-out verify/unverify record as a serializable data contract: maker and
 * checker, the switch-in reference, a verify flag as text, a setup date, firm number, client id
 * and name, and second and third holders. All the setters go through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class SwitchInSwitchOutISINVerifyUnverifySC : ModelBase<SwitchInSwitchOutISINVerifyUnverifySC>
    {
        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        /// <summary>
        /// CMAKER and CCHECKER are separate strings, and this class does not compare them.
        /// </summary>
        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CSWITCHINREFNO;
        [DataMember]
        public string CSWITCHINREFNO
        {
            get { return _CSWITCHINREFNO; }
            set { SetValue(ref _CSWITCHINREFNO, value, "CSWITCHINREFNO"); }
        }

        /// <summary>
        /// A string rather than a bool; the class fixes no set of allowed values.
        /// </summary>
        private string _CVERIFY;
        [DataMember]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }

        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DSETUPDATE;
        [DataMember]
        public DateTime DSETUPDATE
        {
            get { return _DSETUPDATE; }
            set { SetValue(ref _DSETUPDATE, value, "DSETUPDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// CCLIENTID here is a different member from CCLIENTBOID in SwitchInSwitchOutISINSC, so
        /// copying between the classes means mapping one name to the other by hand.
        /// </summary>
        private string _CCLIENTID;
        [DataMember]
        public string CCLIENTID
        {
            get { return _CCLIENTID; }
            set { SetValue(ref _CCLIENTID, value, "CCLIENTID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CSECONDHOLDER;
        [DataMember]
        public string CSECONDHOLDER
        {
            get { return _CSECONDHOLDER; }
            set { SetValue(ref _CSECONDHOLDER, value, "CSECONDHOLDER"); }
        }

        private string _CTHIRDHOLDER;
        [DataMember]
        public string CTHIRDHOLDER
        {
            get { return _CTHIRDHOLDER; }
            set { SetValue(ref _CTHIRDHOLDER, value, "CTHIRDHOLDER"); }
        }
    }
}
