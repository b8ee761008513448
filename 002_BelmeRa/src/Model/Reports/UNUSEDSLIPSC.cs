/*
 * Holds seven values as a serializable data contract on ModelBase: one int, one DateTime and five
 * strings. Each is set through SetValue with its name passed as a string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class UNUSEDSLIPSC : ModelBase<UNUSEDSLIPSC>
    {
        private int _NBOOKNUMBER;
        [DataMember]
        public int NBOOKNUMBER
        {
            get { return _NBOOKNUMBER; }
            set { SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER"); }
        }

        private string _cslipno;
        [DataMember]
        public string cslipno
        {
            get { return _cslipno; }
            set { SetValue(ref _cslipno, value, "cslipno"); }
        }

        /// <summary>
        /// DateTime cannot be null, so an instance whose dissuedate was never set holds
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _dissuedate;
        [DataMember]
        public DateTime dissuedate
        {
            get { return _dissuedate; }
            set { SetValue(ref _dissuedate, value, "dissuedate"); }
        }

        /// <summary>
        /// These four n-prefixed members are strings, unlike the int NBOOKNUMBER. They compare by
        /// characters, so "10" orders before "9", and nothing checks that they hold digits.
        /// </summary>
        private string _nendchequeno;
        [DataMember]
        public string nendchequeno
        {
            get { return _nendchequeno; }
            set { SetValue(ref _nendchequeno, value, "nendchequeno"); }
        }

        private string _nstartchequeno;
        [DataMember]
        public string nstartchequeno
        {
            get { return _nstartchequeno; }
            set { SetValue(ref _nstartchequeno, value, "nstartchequeno"); }
        }

        private string _ntotalcheques;
        [DataMember]
        public string ntotalcheques
        {
            get { return _ntotalcheques; }
            set { SetValue(ref _ntotalcheques, value, "ntotalcheques"); }
        }

        private string _ntotaluse;
        [DataMember]
        public string ntotaluse
        {
            get { return _ntotaluse; }
            set { SetValue(ref _ntotaluse, value, "ntotaluse"); }
        }
    }
}
