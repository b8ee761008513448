/*
 * Holds one postal code entry as a serializable data contract. It stores a country code, a
 * district name, the code itself, a state code and state name, and an integer sequence number.
 * Setters go through the inherited SetValue with the property name as a string literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.HelpList
{
    [DataContract]
    public class PinCodeSC : ModelBase<PinCodeSC>
    {
        /// <summary>
        /// This has the same name and type as CountrySC.CCOUNTRYCODE, so a value from one can be
        /// assigned to the other, but this class holds no link between the two.
        /// </summary>
        private string _CCOUNTRYCODE;
        [DataMember]
        public string CCOUNTRYCODE
        {
            get { return _CCOUNTRYCODE; }
            set { SetValue(ref _CCOUNTRYCODE, value, "CCOUNTRYCODE"); }
        }

        private string _CDISTRICTNAME;
        [DataMember]
        public string CDISTRICTNAME
        {
            get { return _CDISTRICTNAME; }
            set { SetValue(ref _CDISTRICTNAME, value, "CDISTRICTNAME"); }
        }

        /// <summary>
        /// The code is a string, so a value such as 012345 keeps its leading zero; stored as an
        /// int, it would become 12345.
        /// </summary>
        private string _CPINCODE;
        [DataMember]
        public string CPINCODE
        {
            get { return _CPINCODE; }
            set { SetValue(ref _CPINCODE, value, "CPINCODE"); }
        }

        private string _CSTATECODEINBO;
        [DataMember]
        public string CSTATECODEINBO
        {
            get { return _CSTATECODEINBO; }
            set { SetValue(ref _CSTATECODEINBO, value, "CSTATECODEINBO"); }
        }

        private string _CSTATENAMEINBO;
        [DataMember]
        public string CSTATENAMEINBO
        {
            get { return _CSTATENAMEINBO; }
            set { SetValue(ref _CSTATENAMEINBO, value, "CSTATENAMEINBO"); }
        }

        /// <summary>
        /// The sequence number is an int and reads 0 until it is set.
        /// </summary>
        private int _NDCSEQNOINPIN;
        [DataMember]
        public int NDCSEQNOINPIN
        {
            get { return _NDCSEQNOINPIN; }
            set { SetValue(ref _NDCSEQNOINPIN, value, "NDCSEQNOINPIN"); }
        }
    }
}
