/*
 * Holds a report name, a string CSENDMAIL, a start date and two ints, NDAYNUM and NREPORTCODE,
 * each a DataMember stored through SetValue. CSENDMAIL is text rather than a bool, and NDAYNUM is
 * an unrestricted int. The class therefore accepts any value, including negatives, and range
 * checks belong to callers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class AutoEmailReportsSC : ModelBase<AutoEmailReportsSC>
    {
        private string _CREPORTNAME;
        [DataMember]
        public string CREPORTNAME
        {
            get { return _CREPORTNAME; }
            set { SetValue(ref _CREPORTNAME, value, "CREPORTNAME"); }
        }

        private string _CSENDMAIL;
        [DataMember]
        public string CSENDMAIL
        {
            get { return _CSENDMAIL; }
            set { SetValue(ref _CSENDMAIL, value, "CSENDMAIL"); }
        }

        /// <summary>
        /// DSTARTDATE is not nullable, so an unset start reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _DSTARTDATE;
        [DataMember]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
        }

        private int _NDAYNUM;
        [DataMember]
        public int NDAYNUM
        {
            get { return _NDAYNUM; }
            set { SetValue(ref _NDAYNUM, value, "NDAYNUM"); }
        }

        private int _NREPORTCODE;
        [DataMember]
        public int NREPORTCODE
        {
            get { return _NREPORTCODE; }
            set { SetValue(ref _NREPORTCODE, value, "NREPORTCODE"); }
        }
    }
}
