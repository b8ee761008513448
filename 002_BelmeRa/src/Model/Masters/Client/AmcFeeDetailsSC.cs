/*
 * Serializable fee row with an integer client identifier, a fee code and description, and optional
 * from and to dates. Each is written through SetValue with its name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class AmcFeeDetailsSC : ModelBase<AmcFeeDetailsSC>
    {
        /// <summary>
        /// Typed int, although other classes here hold CCLIENTBOID as a string. Identifiers
        /// containing letters, or values above 2147483647, cannot be stored.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _cFeescode;
        [DataMember]
        public string cFeescode
        {
            get { return _cFeescode; }
            set { SetValue(ref _cFeescode, value, "cFeescode"); }
        }

        private string _cFeesdescription;
        [DataMember]
        public string cFeesdescription
        {
            get { return _cFeesdescription; }
            set { SetValue(ref _cFeesdescription, value, "cFeesdescription"); }
        }

        /// <summary>
        /// Both dates are nullable, and nothing here checks that dFeeFromDate is not after
        /// dFeeToDate.
        /// </summary>
        private DateTime? _dFeeFromDate;
        [DataMember]
        public DateTime? dFeeFromDate
        {
            get { return _dFeeFromDate; }
            set { SetValue(ref _dFeeFromDate, value, "dFeeFromDate"); }
        }

        private DateTime? _dFeeToDate;
        [DataMember]
        public DateTime? dFeeToDate
        {
            get { return _dFeeToDate; }
            set { SetValue(ref _dFeeToDate, value, "dFeeToDate"); }
        }
    }
}
