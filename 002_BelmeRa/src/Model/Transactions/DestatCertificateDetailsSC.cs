/*
 * Carries per-record certificate details as serializable properties that assign through
 * ModelBase's SetValue: folio, security code, name and type, paid-up value, partial status, and
 * several counts and identifiers. NTOTAL is the only nullable integer property, so it alone can
 * tell an absent total apart from zero.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class DestatCertificateDetailsSC : ModelBase<DestatCertificateDetailsSC>
    {
        private string _CFOLIONUMBER;
        [DataMember]
        public string CFOLIONUMBER
        {
            get { return _CFOLIONUMBER; }
            set { SetValue(ref _CFOLIONUMBER, value, "CFOLIONUMBER"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// An unconstrained string; the class defines no allowed values for it.
        /// </summary>
        private string _CPARTIALSTATUS;
        [DataMember]
        public string CPARTIALSTATUS
        {
            get { return _CPARTIALSTATUS; }
            set { SetValue(ref _CPARTIALSTATUS, value, "CPARTIALSTATUS"); }
        }

        /// <summary>
        /// NDRNNUMBER, NHOLDING, NNOOFPAGES, NRTAID, NSUBTRANSACTION and NNOOFCERTS are plain ints.
        /// Each reads 0 when absent from the input, so a zero cannot be told apart from an unset
        /// value.
        /// </summary>
        private int _NDRNNUMBER;
        [DataMember]
        public int NDRNNUMBER
        {
            get { return _NDRNNUMBER; }
            set { SetValue(ref _NDRNNUMBER, value, "NDRNNUMBER"); }
        }

        private int _NHOLDING;
        [DataMember]
        public int NHOLDING
        {
            get { return _NHOLDING; }
            set { SetValue(ref _NHOLDING, value, "NHOLDING"); }
        }

        private int _NNOOFPAGES;
        [DataMember]
        public int NNOOFPAGES
        {
            get { return _NNOOFPAGES; }
            set { SetValue(ref _NNOOFPAGES, value, "NNOOFPAGES"); }
        }

        private int _NRTAID;
        [DataMember]
        public int NRTAID
        {
            get { return _NRTAID; }
            set { SetValue(ref _NRTAID, value, "NRTAID"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        /// <summary>
        /// Declared as int?, so it stays null until assigned and remains null rather than 0 through
        /// serialization. Readers must check HasValue or supply a fallback, such as NTOTAL ?? 0.
        /// </summary>
        private int? _NTOTAL;
        [DataMember]
        public int? NTOTAL
        {
            get { return _NTOTAL; }
            set { SetValue(ref _NTOTAL, value, "NTOTAL"); }
        }

        private string _CISINNAME;
        [DataMember]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        private string _CSECURITYTYPEDESCRIPTION;
        [DataMember]
        public string CSECURITYTYPEDESCRIPTION
        {
            get { return _CSECURITYTYPEDESCRIPTION; }
            set { SetValue(ref _CSECURITYTYPEDESCRIPTION, value, "CSECURITYTYPEDESCRIPTION"); }
        }

        /// <summary>
        /// The paid-up value is text, as it is in DematSC and DestatSC, so it must be parsed before
        /// any arithmetic.
        /// </summary>
        private string _NISINPAIDUPVAL;
        [DataMember]
        public string NISINPAIDUPVAL
        {
            get { return _NISINPAIDUPVAL; }
            set { SetValue(ref _NISINPAIDUPVAL, value, "NISINPAIDUPVAL"); }
        }

        /// <summary>
        /// A string, matching DestatSC and unlike DematSC's object-typed CSECURITYTYPE.
        /// </summary>
        private string _CSECURITYTYPE;
        [DataMember]
        public string CSECURITYTYPE
        {
            get { return _CSECURITYTYPE; }
            set { SetValue(ref _CSECURITYTYPE, value, "CSECURITYTYPE"); }
        }

        private int _NNOOFCERTS;
        [DataMember]
        public int NNOOFCERTS
        {
            get { return _NNOOFCERTS; }
            set { SetValue(ref _NNOOFCERTS, value, "NNOOFCERTS"); }
        }
    }
}
