/*
 * Represents one row of closure instruction data used during verification, as a flat data
 * contract. Its members cover maker and checker strings, client, counterparty and exchange
 * identifiers, security codes, option and status strings, two dates, and several integer counters
 * and amounts. Each property stores into a private field through the inherited SetValue, passing
 * its own name as a string. The type carries no behaviour, so any link between members, such as a
 * verification step tied to a status, depends entirely on the code that fills and reads it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BoClosureInstructionVerifySC : ModelBase<BoClosureInstructionVerifySC>
    {
        /// <summary>
        /// CCHECKER and CMAKER are independent strings; nothing here stops the two from holding the
        /// same value.
        /// </summary>
        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        /// <summary>
        /// The identifier members CCLIENTBOID, CCOUNTERBOID, CCOUNTERDPID and CEXCHANGEID are int
        /// despite their C prefix, so each one defaults to 0 and can only hold whole numbers in the
        /// Int32 range.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private int _CCOUNTERBOID;
        [DataMember]
        public int CCOUNTERBOID
        {
            get { return _CCOUNTERBOID; }
            set { SetValue(ref _CCOUNTERBOID, value, "CCOUNTERBOID"); }
        }

        private int _CCOUNTERDPID;
        [DataMember]
        public int CCOUNTERDPID
        {
            get { return _CCOUNTERDPID; }
            set { SetValue(ref _CCOUNTERDPID, value, "CCOUNTERDPID"); }
        }

        private int _CEXCHANGEID;
        [DataMember]
        public int CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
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

        /// <summary>
        /// CMAINOPTION and COPTION are separate strings with no shown rule tying them together.
        /// </summary>
        private string _CMAINOPTION;
        [DataMember]
        public string CMAINOPTION
        {
            get { return _CMAINOPTION; }
            set { SetValue(ref _CMAINOPTION, value, "CMAINOPTION"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CMARKETTYPEDESC;
        [DataMember]
        public string CMARKETTYPEDESC
        {
            get { return _CMARKETTYPEDESC; }
            set { SetValue(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private string _CPOAINSTRUCTION;
        [DataMember]
        public string CPOAINSTRUCTION
        {
            get { return _CPOAINSTRUCTION; }
            set { SetValue(ref _CPOAINSTRUCTION, value, "CPOAINSTRUCTION"); }
        }

        /// <summary>
        /// This is a string, not a bool, so its accepted values are not fixed here.
        /// </summary>
        private string _CREVERIFY;
        [DataMember]
        public string CREVERIFY
        {
            get { return _CREVERIFY; }
            set { SetValue(ref _CREVERIFY, value, "CREVERIFY"); }
        }

        private string _CSERIALNO;
        [DataMember]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }

        private string _CSETTLEMENTTYPE;
        [DataMember]
        public string CSETTLEMENTTYPE
        {
            get { return _CSETTLEMENTTYPE; }
            set { SetValue(ref _CSETTLEMENTTYPE, value, "CSETTLEMENTTYPE"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        /// <summary>
        /// DDATEOFISSUE is nullable and can be absent, while DEXECUTIONDATE just below is not, so
        /// an unset execution date reads as DateTime.MinValue.
        /// </summary>
        private DateTime? _DDATEOFISSUE;
        [DataMember]
        public DateTime? DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { SetValue(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }

        private DateTime _DEXECUTIONDATE;
        [DataMember]
        public DateTime DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        /// <summary>
        /// The closing rate is an int, so a rate such as 10.75 cannot be stored without losing its
        /// fraction.
        /// </summary>
        private int _NCLOSINGRATE;
        [DataMember]
        public int NCLOSINGRATE
        {
            get { return _NCLOSINGRATE; }
            set { SetValue(ref _NCLOSINGRATE, value, "NCLOSINGRATE"); }
        }

        private int _NENTRYMETHOD;
        [DataMember]
        public int NENTRYMETHOD
        {
            get { return _NENTRYMETHOD; }
            set { SetValue(ref _NENTRYMETHOD, value, "NENTRYMETHOD"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// An unset batch number reads as 0, which cannot be told apart from a batch number that
        /// was explicitly set to 0.
        /// </summary>
        private int _NIMPBATCHNO;
        [DataMember]
        public int NIMPBATCHNO
        {
            get { return _NIMPBATCHNO; }
            set { SetValue(ref _NIMPBATCHNO, value, "NIMPBATCHNO"); }
        }

        /// <summary>
        /// NQUANTITY, NCLOSINGRATE and NVALUE are separate stored members; nothing in this class
        /// computes NVALUE from the other two.
        /// </summary>
        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// NSUBTRANSACTION and NTRANSACTION are two independent int members, and each is set on its
        /// own.
        /// </summary>
        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        private int _NVALUE;
        [DataMember]
        public int NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }
    }
}
