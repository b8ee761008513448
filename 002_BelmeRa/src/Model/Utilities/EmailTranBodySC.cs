/*
 * Carries one report's email subject and body with its firm number and report code, each stored
 * through ModelBase's SetValue and serialized under its property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class EmailTranBodySC : ModelBase<EmailTranBodySC>
    {
        private string _CREPORTBODY;
        [DataMember]
        public string CREPORTBODY
        {
            get { return _CREPORTBODY; }
            set { SetValue(ref _CREPORTBODY, value, "CREPORTBODY"); }
        }

        private string _CREPORTSUBJECT;
        [DataMember]
        public string CREPORTSUBJECT
        {
            get { return _CREPORTSUBJECT; }
            set { SetValue(ref _CREPORTSUBJECT, value, "CREPORTSUBJECT"); }
        }

        /// <summary>
        /// Both numbers are ints and default to 0, so an instance whose firm or report code was
        /// never set still serializes with 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NREPORTCODE;
        [DataMember]
        public int NREPORTCODE
        {
            get { return _NREPORTCODE; }
            set { SetValue(ref _NREPORTCODE, value, "NREPORTCODE"); }
        }
    }
}
