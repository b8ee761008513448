/*
 * Holds an optional comparison window as two nullable dates.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class LdDematParamSC : ModelBase<LdDematParamSC>
    {
        /// <summary>
        /// Either bound may be null on its own. The class sets no order between COMPAREDATEFROM and
        /// COMPAREDATETO.
        /// </summary>
        private DateTime? _COMPAREDATEFROM;
        [DataMember]
        public DateTime? COMPAREDATEFROM
        {
            get { return _COMPAREDATEFROM; }
            set { SetValue(ref _COMPAREDATEFROM, value, "COMPAREDATEFROM"); }
        }

        private DateTime? _COMPAREDATETO;
        [DataMember]
        public DateTime? COMPAREDATETO
        {
            get { return _COMPAREDATETO; }
            set { SetValue(ref _COMPAREDATETO, value, "COMPAREDATETO"); }
        }
    }
}
