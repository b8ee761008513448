/*
 * Holds a date range as text, an array of fee codes and three integer duty amounts. Each data
 * member is stored through SetValue from ModelBase<StampDutyMasterSC>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class StampDutyMasterSC : ModelBase<StampDutyMasterSC>
    {
        /// <summary>
        /// Both dates are strings, so no format is enforced here. Comparing them as text orders
        /// them by date only if every value uses one sortable format.
        /// </summary>
        private string _DFROMDATE;
        [DataMember]
        public string DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private string _DTODATE;
        [DataMember]
        public string DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// The getter returns the array held in the field. Writing an element in place therefore
        /// changes it without going through the setter or SetValue.
        /// </summary>
        private object[] _NFEESCODE;
        [DataMember]
        public object[] NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        /// <summary>
        /// The three duty amounts are non-nullable ints, so each reads as 0 until set.
        /// </summary>
        private int _NSTAMPDUTY;
        [DataMember]
        public int NSTAMPDUTY
        {
            get { return _NSTAMPDUTY; }
            set { SetValue(ref _NSTAMPDUTY, value, "NSTAMPDUTY"); }
        }

        private int _NSTAMPDUTYDEB;
        [DataMember]
        public int NSTAMPDUTYDEB
        {
            get { return _NSTAMPDUTYDEB; }
            set { SetValue(ref _NSTAMPDUTYDEB, value, "NSTAMPDUTYDEB"); }
        }

        private int _NSTAMPDUTYGOV;
        [DataMember]
        public int NSTAMPDUTYGOV
        {
            get { return _NSTAMPDUTYGOV; }
            set { SetValue(ref _NSTAMPDUTYGOV, value, "NSTAMPDUTYGOV"); }
        }
    }
}
