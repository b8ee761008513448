/*
 * Pairs a security code string with an integer holding as two serializable properties, each set
 * through ModelBase's SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class DestatBOHoldingDetailsSC : ModelBase<DestatBOHoldingDetailsSC>
    {
        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// An int, so it reads 0 until set and cannot exceed 2,147,483,647.
        /// </summary>
        private int _NHOLDING;
        [DataMember]
        public int NHOLDING
        {
            get { return _NHOLDING; }
            set { SetValue(ref _NHOLDING, value, "NHOLDING"); }
        }
    }
}
