/*
 * Holds a string id, nullable firm, sequence and serial numbers, and a plain int status, all as
 * [DataMember] properties stored through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class ExternalMarginPledgeSC : ModelBase<ExternalMarginPledgeSC>
    {
        private string _CPLEDGORBOID;
        [DataMember]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        /// <summary>
        /// The three numbers are nullable, so each can be left unset as null.
        /// </summary>
        private int? _NFIRMNUMBER;
        [DataMember]
        public int? NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Reading .Value on a null NPLEDGESEQUENCENO throws InvalidOperationException, so check
        /// HasValue before copying it into a long field.
        /// </summary>
        private long? _NPLEDGESEQUENCENO;
        [DataMember]
        public long? NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        private int? _NSERIALNO;
        [DataMember]
        public int? NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        /// <summary>
        /// NSTATUS alone is non-nullable, so an instance that never sets it serializes a status of
        /// 0.
        /// </summary>
        private int _NSTATUS;
        [DataMember]
        public int NSTATUS
        {
            get { return _NSTATUS; }
            set { SetValue(ref _NSTATUS, value, "NSTATUS"); }
        }
    }
}
