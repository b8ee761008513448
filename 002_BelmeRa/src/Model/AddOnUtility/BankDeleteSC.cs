/*
 * Carries a bank code, two dates and a firm number as one data contract; each property is stored
 * through SetValue with its own name passed as a string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class BankDeleteSC : ModelBase<BankDeleteSC>
    {
        private string _CBANKCODE;
        [DataMember]
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set { SetValue(ref _CBANKCODE, value, "CBANKCODE"); }
        }

        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are independent non-nullable DateTime values, so an unset one
        /// holds DateTime.MinValue, and nothing here checks that DFROMDATE is not after DTODATE.
        /// </summary>
        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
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
