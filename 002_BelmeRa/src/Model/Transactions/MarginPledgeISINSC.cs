/*
 * Bundles one row of bank, account, contact, segment, trading-code and quantity fields into a
 * serializable object. MarginPledgeDetailsSC and MarginPledgeBankSC both hold lists of it through
 * PledgeISINScs. Every property is a [DataMember] over a private field whose setter calls the
 * inherited SetValue with the property name. NMAX and NMIN are strings, unlike the other
 * N-prefixed members in these types, so numeric use of them needs parsing first. RowState and
 * IsViewOnly sit alongside the data columns and are serialized with them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MarginPledgeISINSC : ModelBase<MarginPledgeISINSC>
    {
        /// <summary>
        /// BBANKCODE, CBANKACCOUNTNO, CBENEFICIARYNAME, CCLIENTNAME, CEMAILID, CFAXNO, CIFSCCODE,
        /// CISINCODE, CMICRCODE, CPANNO and CPHONE also exist on MarginPledgeBankSC. A row and a
        /// MarginPledgeBankSC that lists it store these separately, and nothing here copies values
        /// between them.
        /// </summary>
        private string _BBANKCODE;
        [DataMember]
        public string BBANKCODE
        {
            get { return _BBANKCODE; }
            set { SetValue(ref _BBANKCODE, value, "BBANKCODE"); }
        }

        /// <summary>
        /// CACCOUNTNO and CBANKACCOUNTNO below are independent strings, so setting one leaves the
        /// other unchanged.
        /// </summary>
        private string _CACCOUNTNO;
        [DataMember]
        public string CACCOUNTNO
        {
            get { return _CACCOUNTNO; }
            set { SetValue(ref _CACCOUNTNO, value, "CACCOUNTNO"); }
        }

        private string _CACCOUNTTYPE;
        [DataMember]
        public string CACCOUNTTYPE
        {
            get { return _CACCOUNTTYPE; }
            set { SetValue(ref _CACCOUNTTYPE, value, "CACCOUNTTYPE"); }
        }

        private string _CBANKACCOUNTNO;
        [DataMember]
        public string CBANKACCOUNTNO
        {
            get { return _CBANKACCOUNTNO; }
            set { SetValue(ref _CBANKACCOUNTNO, value, "CBANKACCOUNTNO"); }
        }

        private string _CBENEFICIARYNAME;
        [DataMember]
        public string CBENEFICIARYNAME
        {
            get { return _CBENEFICIARYNAME; }
            set { SetValue(ref _CBENEFICIARYNAME, value, "CBENEFICIARYNAME"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CEMAILID;
        [DataMember]
        public string CEMAILID
        {
            get { return _CEMAILID; }
            set { SetValue(ref _CEMAILID, value, "CEMAILID"); }
        }

        /// <summary>
        /// The spelling is also the serialized element name, so renaming the property changes which
        /// element deserialization matches.
        /// </summary>
        private string _CEXCHANGEDID;
        [DataMember]
        public string CEXCHANGEDID
        {
            get { return _CEXCHANGEDID; }
            set { SetValue(ref _CEXCHANGEDID, value, "CEXCHANGEDID"); }
        }

        private string _CFAXNO;
        [DataMember]
        public string CFAXNO
        {
            get { return _CFAXNO; }
            set { SetValue(ref _CFAXNO, value, "CFAXNO"); }
        }

        private string _CFEESCODE;
        [DataMember]
        public string CFEESCODE
        {
            get { return _CFEESCODE; }
            set { SetValue(ref _CFEESCODE, value, "CFEESCODE"); }
        }

        private string _CFIELD920;
        [DataMember]
        public string CFIELD920
        {
            get { return _CFIELD920; }
            set { SetValue(ref _CFIELD920, value, "CFIELD920"); }
        }

        private string _CIFSCCODE;
        [DataMember]
        public string CIFSCCODE
        {
            get { return _CIFSCCODE; }
            set { SetValue(ref _CIFSCCODE, value, "CIFSCCODE"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        private string _CIdentifier;
        [DataMember]
        public string CIdentifier
        {
            get { return _CIdentifier; }
            set { SetValue(ref _CIdentifier, value, "CIdentifier"); }
        }

        /// <summary>
        /// String-typed, so no numeric format is enforced when the value is assigned.
        /// </summary>
        private string _CLRATE;
        [DataMember]
        public string CLRATE
        {
            get { return _CLRATE; }
            set { SetValue(ref _CLRATE, value, "CLRATE"); }
        }

        private string _CMICRCODE;
        [DataMember]
        public string CMICRCODE
        {
            get { return _CMICRCODE; }
            set { SetValue(ref _CMICRCODE, value, "CMICRCODE"); }
        }

        private string _CPANNO;
        [DataMember]
        public string CPANNO
        {
            get { return _CPANNO; }
            set { SetValue(ref _CPANNO, value, "CPANNO"); }
        }

        private string _CPHONE;
        [DataMember]
        public string CPHONE
        {
            get { return _CPHONE; }
            set { SetValue(ref _CPHONE, value, "CPHONE"); }
        }

        private string _CSEGMENT;
        [DataMember]
        public string CSEGMENT
        {
            get { return _CSEGMENT; }
            set { SetValue(ref _CSEGMENT, value, "CSEGMENT"); }
        }

        private string _CSEGMENTCODE;
        [DataMember]
        public string CSEGMENTCODE
        {
            get { return _CSEGMENTCODE; }
            set { SetValue(ref _CSEGMENTCODE, value, "CSEGMENTCODE"); }
        }

        private string _CSTATUSCODE;
        [DataMember]
        public string CSTATUSCODE
        {
            get { return _CSTATUSCODE; }
            set { SetValue(ref _CSTATUSCODE, value, "CSTATUSCODE"); }
        }

        private string _CTMID;
        [DataMember]
        public string CTMID
        {
            get { return _CTMID; }
            set { SetValue(ref _CTMID, value, "CTMID"); }
        }

        private string _CTRADINGCODE1;
        [DataMember]
        public string CTRADINGCODE1
        {
            get { return _CTRADINGCODE1; }
            set { SetValue(ref _CTRADINGCODE1, value, "CTRADINGCODE1"); }
        }

        private string _CTRADINGCODE2;
        [DataMember]
        public string CTRADINGCODE2
        {
            get { return _CTRADINGCODE2; }
            set { SetValue(ref _CTRADINGCODE2, value, "CTRADINGCODE2"); }
        }

        private string _CTRADINGENABLE;
        [DataMember]
        public string CTRADINGENABLE
        {
            get { return _CTRADINGENABLE; }
            set { SetValue(ref _CTRADINGENABLE, value, "CTRADINGENABLE"); }
        }

        private string _CUCC;
        [DataMember]
        public string CUCC
        {
            get { return _CUCC; }
            set { SetValue(ref _CUCC, value, "CUCC"); }
        }

        /// <summary>
        /// Nullable, so an absent value stays null instead of 0. NCCID below is a plain int and
        /// reads 0 when unset.
        /// </summary>
        private int? _IDPID;
        [DataMember]
        public int? IDPID
        {
            get { return _IDPID; }
            set { SetValue(ref _IDPID, value, "IDPID"); }
        }

        private int _NCCID;
        [DataMember]
        public int NCCID
        {
            get { return _NCCID; }
            set { SetValue(ref _NCCID, value, "NCCID"); }
        }

        /// <summary>
        /// NMAX and NMIN are held as strings, so null, an empty string or non-numeric text is
        /// accepted as is.
        /// </summary>
        private string _NMAX;
        [DataMember]
        public string NMAX
        {
            get { return _NMAX; }
            set { SetValue(ref _NMAX, value, "NMAX"); }
        }

        private string _NMIN;
        [DataMember]
        public string NMIN
        {
            get { return _NMIN; }
            set { SetValue(ref _NMIN, value, "NMIN"); }
        }

        /// <summary>
        /// NQTY and NQUANTITY are separate int fields with no link between them. NREQQTY is a
        /// double, so arithmetic mixing them promotes the ints; for example, NQTY 5 minus NREQQTY
        /// 2.5 gives 2.5.
        /// </summary>
        private int _NQTY;
        [DataMember]
        public int NQTY
        {
            get { return _NQTY; }
            set { SetValue(ref _NQTY, value, "NQTY"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private double _NREQQTY;
        [DataMember]
        public double NREQQTY
        {
            get { return _NREQQTY; }
            set { SetValue(ref _NREQQTY, value, "NREQQTY"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        /// <summary>
        /// A free-form string rather than an enum, so any text is accepted. It travels with the row
        /// like the data columns.
        /// </summary>
        private string _RowState;
        [DataMember]
        public string RowState
        {
            get { return _RowState; }
            set { SetValue(ref _RowState, value, "RowState"); }
        }

        /// <summary>
        /// Defaults to false, so a row is not view-only unless a caller sets it. This type never
        /// reads the flag itself.
        /// </summary>
        private bool _IsViewOnly;
        [DataMember]
        public bool IsViewOnly
        {
            get { return _IsViewOnly; }
            set { SetValue(ref _IsViewOnly, value, "IsViewOnly"); }
        }
    }
}
