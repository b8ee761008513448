/*
 * Carries two whole-number settings, a closed-in-days count and a substantial percentage, as a
 * data contract. Both read 0 until set, and neither is range-checked here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.InspectionReports
{
    [DataContract]
    public class DAYSPERIODSC : ModelBase<DAYSPERIODSC>
    {
        private int _NACCOUNTCLOSEDINDAYS;
        [DataMember]
        public int NACCOUNTCLOSEDINDAYS
        {
            get { return _NACCOUNTCLOSEDINDAYS; }
            set { SetValue(ref _NACCOUNTCLOSEDINDAYS, value, "NACCOUNTCLOSEDINDAYS"); }
        }

        /// <summary>
        /// Holds whole numbers only, so 12.5 cannot be stored.
        /// </summary>
        private int _NSUBSTANTIALPERCENT;
        [DataMember]
        public int NSUBSTANTIALPERCENT
        {
            get { return _NSUBSTANTIALPERCENT; }
            set { SetValue(ref _NSUBSTANTIALPERCENT, value, "NSUBSTANTIALPERCENT"); }
        }
    }
}
