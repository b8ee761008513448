/*
 * Holds a bank name, a group code and series month, type and date as serializable properties whose
 * setters pass through ModelBase's SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InwardCashBankSC : ModelBase<InwardCashBankSC>
    {
        private string _CBANKNAME;
        [DataMember]
        public string CBANKNAME
        {
            get { return _CBANKNAME; }
            set { SetValue(ref _CBANKNAME, value, "CBANKNAME"); }
        }

        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        /// <summary>
        /// A string, so the month is kept in whatever form the caller supplies; nothing here checks
        /// it against DSERIESDATE.
        /// </summary>
        private string _CSERIESMONTH;
        [DataMember]
        public string CSERIESMONTH
        {
            get { return _CSERIESMONTH; }
            set { SetValue(ref _CSERIESMONTH, value, "CSERIESMONTH"); }
        }

        private string _CSERIESTYPE;
        [DataMember]
        public string CSERIESTYPE
        {
            get { return _CSERIESTYPE; }
            set { SetValue(ref _CSERIESTYPE, value, "CSERIESTYPE"); }
        }

        /// <summary>
        /// Non-nullable, so unset it is DateTime.MinValue, and that default also remains when
        /// serialized input omits it.
        /// </summary>
        private DateTime _DSERIESDATE;
        [DataMember]
        public DateTime DSERIESDATE
        {
            get { return _DSERIESDATE; }
            set { SetValue(ref _DSERIESDATE, value, "DSERIESDATE"); }
        }
    }
}
