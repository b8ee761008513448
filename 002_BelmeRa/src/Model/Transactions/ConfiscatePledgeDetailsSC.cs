/*
 * Holds eleven values in a data contract: four strings, a DateTime, four ints, a double and a
 * double?. Several names recur in ConfiscateSC with other types, so copying between the two
 * classes needs per-field conversion.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class ConfiscatePledgeDetailsSC : ModelBase<ConfiscatePledgeDetailsSC>
    {
        private string _CAGREEMENTNO;
        [DataMember]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            set { SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// CPLEDGEEBOID and CPLEDGORBOID are separate strings; nothing here checks that they
        /// differ.
        /// </summary>
        private string _CPLEDGEEBOID;
        [DataMember]
        public string CPLEDGEEBOID
        {
            get { return _CPLEDGEEBOID; }
            set { SetValue(ref _CPLEDGEEBOID, value, "CPLEDGEEBOID"); }
        }

        private string _CPLEDGORBOID;
        [DataMember]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        /// <summary>
        /// Non-nullable here but DateTime? in ConfiscateSC; an unset value reads default(DateTime)
        /// rather than null.
        /// </summary>
        private DateTime _DPLEDGEEXPDATE;
        [DataMember]
        public DateTime DPLEDGEEXPDATE
        {
            get { return _DPLEDGEEXPDATE; }
            set { SetValue(ref _DPLEDGEEXPDATE, value, "DPLEDGEEXPDATE"); }
        }

        /// <summary>
        /// NAVAILABLEQTY is double? here and int in ConfiscateSC; moving it there needs a null
        /// check and a cast, and (int)10.9 gives 10.
        /// </summary>
        private double? _NAVAILABLEQTY;
        [DataMember]
        public double? NAVAILABLEQTY
        {
            get { return _NAVAILABLEQTY; }
            set { SetValue(ref _NAVAILABLEQTY, value, "NAVAILABLEQTY"); }
        }

        private int _NPLEDGESUBTRAN;
        [DataMember]
        public int NPLEDGESUBTRAN
        {
            get { return _NPLEDGESUBTRAN; }
            set { SetValue(ref _NPLEDGESUBTRAN, value, "NPLEDGESUBTRAN"); }
        }

        private int _NSEQUENCENO;
        [DataMember]
        public int NSEQUENCENO
        {
            get { return _NSEQUENCENO; }
            set { SetValue(ref _NSEQUENCENO, value, "NSEQUENCENO"); }
        }

        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        /// <summary>
        /// NTOTCONFISCATEQUANTITY is a double here but int? in ConfiscateSC, so a fractional total
        /// such as 2.5 cannot be stored there without a cast that drops the .5.
        /// </summary>
        private double _NTOTCONFISCATEQUANTITY;
        [DataMember]
        public double NTOTCONFISCATEQUANTITY
        {
            get { return _NTOTCONFISCATEQUANTITY; }
            set { SetValue(ref _NTOTCONFISCATEQUANTITY, value, "NTOTCONFISCATEQUANTITY"); }
        }

        /// <summary>
        /// NTOTUNPLEDGEQTY is an int, as in ConfiscateSC, and reads 0 when unset.
        /// </summary>
        private int _NTOTUNPLEDGEQTY;
        [DataMember]
        public int NTOTUNPLEDGEQTY
        {
            get { return _NTOTUNPLEDGEQTY; }
            set { SetValue(ref _NTOTUNPLEDGEQTY, value, "NTOTUNPLEDGEQTY"); }
        }
    }
}
