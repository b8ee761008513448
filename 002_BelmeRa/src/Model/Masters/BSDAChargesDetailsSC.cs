/*
 * Describes one fee selection over a date span, plus several integer value bounds, a rate and a
 * charge amount, as a serializable object. Every setter goes through ModelBase's SetValue with a
 * name literal that must match its property, because the compiler does not check that string. No
 * code in this class compares the members with one another, so a from-date after a to-date, or a
 * from-value above a to-value, is stored as given.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BSDAChargesDetailsSC : ModelBase<BSDAChargesDetailsSC>
    {
        private string _CSELECTFEECODE;
        [DataMember]
        public string CSELECTFEECODE
        {
            get { return _CSELECTFEECODE; }
            set { SetValue(ref _CSELECTFEECODE, value, "CSELECTFEECODE"); }
        }

        private string _CSELECTFEEDESC;
        [DataMember]
        public string CSELECTFEEDESC
        {
            get { return _CSELECTFEEDESC; }
            set { SetValue(ref _CSELECTFEEDESC, value, "CSELECTFEEDESC"); }
        }

        /// <summary>
        /// Non-nullable, so an unset date stays DateTime.MinValue and cannot be told apart from a
        /// real value on that day; the same holds for DTODATE.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// These values and rates are int, so they hold whole numbers only; a rate such as 1.5
        /// cannot be stored as such, and each reads 0 when unset.
        /// </summary>
        private int _NAMCVALUE;
        [DataMember]
        public int NAMCVALUE
        {
            get { return _NAMCVALUE; }
            set { SetValue(ref _NAMCVALUE, value, "NAMCVALUE"); }
        }

        /// <summary>
        /// The debt bounds and the plain value bounds are separate pairs; nothing here ties
        /// NFROMDEBTVALUE to NFROMVALUE or NTODEBTVALUE to NTOVALUE.
        /// </summary>
        private int _NFROMDEBTVALUE;
        [DataMember]
        public int NFROMDEBTVALUE
        {
            get { return _NFROMDEBTVALUE; }
            set { SetValue(ref _NFROMDEBTVALUE, value, "NFROMDEBTVALUE"); }
        }

        private int _NFROMVALUE;
        [DataMember]
        public int NFROMVALUE
        {
            get { return _NFROMVALUE; }
            set { SetValue(ref _NFROMVALUE, value, "NFROMVALUE"); }
        }

        private int _NTODEBTVALUE;
        [DataMember]
        public int NTODEBTVALUE
        {
            get { return _NTODEBTVALUE; }
            set { SetValue(ref _NTODEBTVALUE, value, "NTODEBTVALUE"); }
        }

        private int _NTOVALUE;
        [DataMember]
        public int NTOVALUE
        {
            get { return _NTOVALUE; }
            set { SetValue(ref _NTOVALUE, value, "NTOVALUE"); }
        }

        private int _NAMCRATE;
        [DataMember]
        public int NAMCRATE
        {
            get { return _NAMCRATE; }
            set { SetValue(ref _NAMCRATE, value, "NAMCRATE"); }
        }

        private int _NAMCCHARGESINVSTORES;
        [DataMember]
        public int NAMCCHARGESINVSTORES
        {
            get { return _NAMCCHARGESINVSTORES; }
            set { SetValue(ref _NAMCCHARGESINVSTORES, value, "NAMCCHARGESINVSTORES"); }
        }
    }
}
