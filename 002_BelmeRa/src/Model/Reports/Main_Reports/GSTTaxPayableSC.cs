/*
 * Holds two serializable values, a timestamp and a rate, each written through the inherited
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    [DataContract]
    public class GSTTaxPayableSC : ModelBase<GSTTaxPayableSC>
    {
        private DateTime _InventoryUpdateOn;
        [DataMember]
        public DateTime InventoryUpdateOn
        {
            get { return _InventoryUpdateOn; }
            set { SetValue(ref _InventoryUpdateOn, value, "InventoryUpdateOn"); }
        }

        /// <summary>
        /// Being a decimal, a rate such as 0.18 is stored exactly, which a double could not do.
        /// </summary>
        private decimal _NGSTRATE;
        [DataMember]
        public decimal NGSTRATE
        {
            get { return _NGSTRATE; }
            set { SetValue(ref _NGSTRATE, value, "NGSTRATE"); }
        }
    }
}
