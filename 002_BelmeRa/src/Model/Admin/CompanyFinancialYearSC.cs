/*
 * Holds a financial-year string, two dates, two year strings and an int firm number as one
 * serializable object. Each member is independent. Every setter forwards its field, the value and
 * a literal copy of its name to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class CompanyFinancialYearSC : ModelBase<CompanyFinancialYearSC>
    {
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// DENDDATE and DSTARTDATE are non-nullable DateTime, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DENDDATE;
        [DataMember]
        public DateTime DENDDATE
        {
            get { return _DENDDATE; }
            set { SetValue(ref _DENDDATE, value, "DENDDATE"); }
        }

        private DateTime _DSTARTDATE;
        [DataMember]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
        }

        /// <summary>
        /// EndYear and StartYear are strings set independently. Nothing in this class derives them
        /// from DSTARTDATE or DENDDATE, or checks that start comes before end.
        /// </summary>
        private string _EndYear;
        [DataMember]
        public string EndYear
        {
            get { return _EndYear; }
            set { SetValue(ref _EndYear, value, "EndYear"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _StartYear;
        [DataMember]
        public string StartYear
        {
            get { return _StartYear; }
            set { SetValue(ref _StartYear, value, "StartYear"); }
        }
    }
}
