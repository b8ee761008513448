/*
 * Pairs two non-nullable ints in a data contract, each set through the inherited SetValue with its
 * property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionVerifyHoldingSC : ModelBase<InstructionVerifyHoldingSC>
    {
        /// <summary>
        /// Nothing here relates NBALANCE to NHOLDINGQTY; each reads 0 if omitted.
        /// </summary>
        private int _NBALANCE;
        [DataMember]
        public int NBALANCE
        {
            get { return _NBALANCE; }
            set { SetValue(ref _NBALANCE, value, "NBALANCE"); }
        }

        private int _NHOLDINGQTY;
        [DataMember]
        public int NHOLDINGQTY
        {
            get { return _NHOLDINGQTY; }
            set { SetValue(ref _NHOLDINGQTY, value, "NHOLDINGQTY"); }
        }
    }
}
