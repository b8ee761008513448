/*
 * Holds CCLIENTBOID, a file name, second- and third-holder strings, CSWITCHINREFNO, CUSERACT and a
 * firm number for switch-in/switch-out as a serializable data contract. Each setter stores its
 * value through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class SwitchInSwitchOutISINSC : ModelBase<SwitchInSwitchOutISINSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CSECONDHOLDER;
        [DataMember]
        public string CSECONDHOLDER
        {
            get { return _CSECONDHOLDER; }
            set { SetValue(ref _CSECONDHOLDER, value, "CSECONDHOLDER"); }
        }

        /// <summary>
        /// Same name and type as CSWITCHINREFNO in SwitchInSwitchOutISINVerifyUnverifySC, so the
        /// two serialize under one element name and copy across by plain assignment.
        /// </summary>
        private string _CSWITCHINREFNO;
        [DataMember]
        public string CSWITCHINREFNO
        {
            get { return _CSWITCHINREFNO; }
            set { SetValue(ref _CSWITCHINREFNO, value, "CSWITCHINREFNO"); }
        }

        private string _CTHIRDHOLDER;
        [DataMember]
        public string CTHIRDHOLDER
        {
            get { return _CTHIRDHOLDER; }
            set { SetValue(ref _CTHIRDHOLDER, value, "CTHIRDHOLDER"); }
        }

        private string _CUSERACT;
        [DataMember]
        public string CUSERACT
        {
            get { return _CUSERACT; }
            set { SetValue(ref _CUSERACT, value, "CUSERACT"); }
        }

        /// <summary>
        /// Spelled all upper-case, unlike NFirmNumber in UnPledgeParam; serialized names are
        /// case-sensitive.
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
