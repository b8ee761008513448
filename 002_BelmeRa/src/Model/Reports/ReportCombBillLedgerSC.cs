/*
 * Holds one ledger line for a combined bill: a narration, a date, and separate credit and debit
 * amounts stored as doubles. Each value is set through the base class's SetValue under its own
 * property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportCombBillLedgerSC : ModelBase<ReportCombBillLedgerSC>
    {
        private string _CLEDGERNARRATION;
        [DataMember]
        public string CLEDGERNARRATION
        {
            get { return _CLEDGERNARRATION; }
            set { SetValue(ref _CLEDGERNARRATION, value, "CLEDGERNARRATION"); }
        }

        private DateTime _DLEDGERDATE;
        [DataMember]
        public DateTime DLEDGERDATE
        {
            get { return _DLEDGERDATE; }
            set { SetValue(ref _DLEDGERDATE, value, "DLEDGERDATE"); }
        }

        /// <summary>
        /// Credit and debit are two fields rather than one signed amount, and no balance is
        /// computed here. Netting 500 credit against 200 debit gives 300 only if a reader subtracts
        /// the two.
        /// </summary>
        private double _NLEDGERCREDITAMT;
        [DataMember]
        public double NLEDGERCREDITAMT
        {
            get { return _NLEDGERCREDITAMT; }
            set { SetValue(ref _NLEDGERCREDITAMT, value, "NLEDGERCREDITAMT"); }
        }

        private double _NLEDGERDEBITAMT;
        [DataMember]
        public double NLEDGERDEBITAMT
        {
            get { return _NLEDGERDEBITAMT; }
            set { SetValue(ref _NLEDGERDEBITAMT, value, "NLEDGERDEBITAMT"); }
        }
    }
}
