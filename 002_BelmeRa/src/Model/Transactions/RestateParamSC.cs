/*
 * Bundles the strings ICRRFNo and ICUACT with an int NFirmNumber. It parallels RematParamSC, with
 * ICRRFNo where that class has ICReqFormNo.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class RestateParamSC : ModelBase<RestateParamSC>
    {
        private string _ICRRFNo;
        [DataMember]
        public string ICRRFNo
        {
            get { return _ICRRFNo; }
            set { SetValue(ref _ICRRFNo, value, "ICRRFNo"); }
        }

        private string _ICUACT;
        [DataMember]
        public string ICUACT
        {
            get { return _ICUACT; }
            set { SetValue(ref _ICUACT, value, "ICUACT"); }
        }

        /// <summary>
        /// Mixed-case NFirmNumber, matching RematParamSC but not the NFIRMNUMBER used elsewhere, so
        /// element names differ by case.
        /// </summary>
        private int _NFirmNumber;
        [DataMember]
        public int NFirmNumber
        {
            get { return _NFirmNumber; }
            set { SetValue(ref _NFirmNumber, value, "NFirmNumber"); }
        }
    }
}
