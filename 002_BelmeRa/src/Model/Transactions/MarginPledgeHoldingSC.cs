/*
 * Describes one holding row with three string identifiers (CHOLDINGISIN, CISIN, CISINCODE), a
 * client status string and a quantity. MarginPledgeDetailsSC uses it as the element type of both
 * Holdings and NegativeHoldings. The three identifier strings are stored independently, and
 * nothing here keeps them equal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MarginPledgeHoldingSC : ModelBase<MarginPledgeHoldingSC>
    {
        private string _CHOLDINGISIN;
        [DataMember]
        public string CHOLDINGISIN
        {
            get { return _CHOLDINGISIN; }
            set { SetValue(ref _CHOLDINGISIN, value, "CHOLDINGISIN"); }
        }

        private string _CISIN;
        [DataMember]
        public string CISIN
        {
            get { return _CISIN; }
            set { SetValue(ref _CISIN, value, "CISIN"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// A double with no sign or range check that defaults to 0.0, so the same type can carry
        /// both positive and negative quantities.
        /// </summary>
        private double _NHOLDINGQTY;
        [DataMember]
        public double NHOLDINGQTY
        {
            get { return _NHOLDINGQTY; }
            set { SetValue(ref _NHOLDINGQTY, value, "NHOLDINGQTY"); }
        }

        private string _CCLIENTSTATUS;
        [DataMember]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }
    }
}
