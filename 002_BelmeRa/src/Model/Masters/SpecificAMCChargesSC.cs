/*
 * Carries one set of charge values as a data contract. Each property is backed by a private field.
 * Its setter passes that field by reference, the new value and a literal matching the property
 * name to SetValue from ModelBase<SpecificAMCChargesSC>. Serialized member names follow the
 * property names, so renaming a property changes the contract and needs the literal changed with
 * it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    /// <summary>
    /// No member sets an Order, so DataContractSerializer writes base-class members first and then
    /// these in ordinal alphabetical order, whatever the declaration order.
    /// </summary>
    [DataContract]
    public class SpecificAMCChargesSC : ModelBase<SpecificAMCChargesSC>
    {
        private string _cIUAct;
        [DataMember]
        public string cIUAct
        {
            get { return _cIUAct; }
            set { SetValue(ref _cIUAct, value, "cIUAct"); }
        }

        private DateTime _dFromDate;
        [DataMember]
        public DateTime dFromDate
        {
            get { return _dFromDate; }
            set { SetValue(ref _dFromDate, value, "dFromDate"); }
        }

        private DateTime _dToDate;
        [DataMember]
        public DateTime dToDate
        {
            get { return _dToDate; }
            set { SetValue(ref _dToDate, value, "dToDate"); }
        }

        /// <summary>
        /// nFixed, nMaximum, nMinimum and nPercent are stored as text. Nothing here parses them or
        /// checks that the minimum is at most the maximum.
        /// </summary>
        private string _nFixed;
        [DataMember]
        public string nFixed
        {
            get { return _nFixed; }
            set { SetValue(ref _nFixed, value, "nFixed"); }
        }

        /// <summary>
        /// The lower hold bound is an int while nToHoldValue is a double, so a value such as 2.5
        /// fits only the upper bound.
        /// </summary>
        private int _nFromHoldValue;
        [DataMember]
        public int nFromHoldValue
        {
            get { return _nFromHoldValue; }
            set { SetValue(ref _nFromHoldValue, value, "nFromHoldValue"); }
        }

        private string _nMaximum;
        [DataMember]
        public string nMaximum
        {
            get { return _nMaximum; }
            set { SetValue(ref _nMaximum, value, "nMaximum"); }
        }

        private string _nMinimum;
        [DataMember]
        public string nMinimum
        {
            get { return _nMinimum; }
            set { SetValue(ref _nMinimum, value, "nMinimum"); }
        }

        private string _nPercent;
        [DataMember]
        public string nPercent
        {
            get { return _nPercent; }
            set { SetValue(ref _nPercent, value, "nPercent"); }
        }

        private double _nToHoldValue;
        [DataMember]
        public double nToHoldValue
        {
            get { return _nToHoldValue; }
            set { SetValue(ref _nToHoldValue, value, "nToHoldValue"); }
        }
    }
}
