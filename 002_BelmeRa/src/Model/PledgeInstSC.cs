/*
 * Holds five data-contract properties, two longs, two bools and an object, each kept in a private
 * field and set through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class PledgeInstSC : ModelBase<PledgeInstSC>
    {
        private long _BankPrf;
        [DataMember]
        public long BankPrf
        {
            get { return _BankPrf; }
            set { SetValue(ref _BankPrf, value, "BankPrf"); }
        }

        /// <summary>
        /// Both bools here read false until set, so an unset flag cannot be told apart from one set
        /// to false.
        /// </summary>
        private bool _IMPORTCDSLDATA;
        [DataMember]
        public bool IMPORTCDSLDATA
        {
            get { return _IMPORTCDSLDATA; }
            set { SetValue(ref _IMPORTCDSLDATA, value, "IMPORTCDSLDATA"); }
        }

        /// <summary>
        /// Typed as object, so it can hold a value of any type and readers must test or cast its
        /// runtime type; it is null until assigned.
        /// </summary>
        private object _IMPORTDATE;
        [DataMember]
        public object IMPORTDATE
        {
            get { return _IMPORTDATE; }
            set { SetValue(ref _IMPORTDATE, value, "IMPORTDATE"); }
        }

        private bool _ISBACKEND;
        [DataMember]
        public bool ISBACKEND
        {
            get { return _ISBACKEND; }
            set { SetValue(ref _ISBACKEND, value, "ISBACKEND"); }
        }

        private long _NPLEDGESEQUENCENO;
        [DataMember]
        public long NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }
    }
}
