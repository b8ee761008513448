/*
 * Holds one record of text codes, names, dates, quantities, counters and a true/false flag as
 * data-contract properties, each routed through the inherited SetValue with its property name.
 * Nothing in the class links the values to one another: quantities, rates and amounts are stored
 * exactly as assigned and never derived from each other. The mix of nullable and non-nullable
 * members decides which values can travel as null and which fall back to their type's default when
 * left unset.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Because the serializer writes members alphabetically when no Order is given, adding a
    /// property changes its place in the output by name, not by where it is placed in this file.
    /// </summary>
    [DataContract]
    public class ExternalUnPledgorAcceptRejectSC : ModelBase<ExternalUnPledgorAcceptRejectSC>
    {
        private string _CAGREEMENTNO;
        [DataMember]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            set { SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
        }

        private string _CDEMATADDRESS;
        [DataMember]
        public string CDEMATADDRESS
        {
            get { return _CDEMATADDRESS; }
            set { SetValue(ref _CDEMATADDRESS, value, "CDEMATADDRESS"); }
        }

        private string _CINTERNALSLIPNO;
        [DataMember]
        public string CINTERNALSLIPNO
        {
            get { return _CINTERNALSLIPNO; }
            set { SetValue(ref _CINTERNALSLIPNO, value, "CINTERNALSLIPNO"); }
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
        /// CMAINSTATUS, CPLEDGESTATUS and CSTATUSFLAG are three separate strings, and setting one
        /// does not change the others.
        /// </summary>
        private string _CMAINSTATUS;
        [DataMember]
        public string CMAINSTATUS
        {
            get { return _CMAINSTATUS; }
            set { SetValue(ref _CMAINSTATUS, value, "CMAINSTATUS"); }
        }

        private string _CPLEDGECODE;
        [DataMember]
        public string CPLEDGECODE
        {
            get { return _CPLEDGECODE; }
            set { SetValue(ref _CPLEDGECODE, value, "CPLEDGECODE"); }
        }

        private string _CPLEDGEEBOID;
        [DataMember]
        public string CPLEDGEEBOID
        {
            get { return _CPLEDGEEBOID; }
            set { SetValue(ref _CPLEDGEEBOID, value, "CPLEDGEEBOID"); }
        }

        private string _CPLEDGEENAME;
        [DataMember]
        public string CPLEDGEENAME
        {
            get { return _CPLEDGEENAME; }
            set { SetValue(ref _CPLEDGEENAME, value, "CPLEDGEENAME"); }
        }

        private string _CPLEDGEREASON;
        [DataMember]
        public string CPLEDGEREASON
        {
            get { return _CPLEDGEREASON; }
            set { SetValue(ref _CPLEDGEREASON, value, "CPLEDGEREASON"); }
        }

        private string _CPLEDGESTATUS;
        [DataMember]
        public string CPLEDGESTATUS
        {
            get { return _CPLEDGESTATUS; }
            set { SetValue(ref _CPLEDGESTATUS, value, "CPLEDGESTATUS"); }
        }

        private string _CPLEDGESUBCODE;
        [DataMember]
        public string CPLEDGESUBCODE
        {
            get { return _CPLEDGESUBCODE; }
            set { SetValue(ref _CPLEDGESUBCODE, value, "CPLEDGESUBCODE"); }
        }

        private string _CPLEDGORBOID;
        [DataMember]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        private string _CPLEDGORNAME;
        [DataMember]
        public string CPLEDGORNAME
        {
            get { return _CPLEDGORNAME; }
            set { SetValue(ref _CPLEDGORNAME, value, "CPLEDGORNAME"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSECURITYTYPE;
        [DataMember]
        public string CSECURITYTYPE
        {
            get { return _CSECURITYTYPE; }
            set { SetValue(ref _CSECURITYTYPE, value, "CSECURITYTYPE"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        /// <summary>
        /// Of the five dates, DDATEOFRECEIPT is the only one that is non-nullable, so it reads
        /// DateTime.MinValue when unset while the other four read null.
        /// </summary>
        private DateTime? _DDATEOFPLEDGE;
        [DataMember]
        public DateTime? DDATEOFPLEDGE
        {
            get { return _DDATEOFPLEDGE; }
            set { SetValue(ref _DDATEOFPLEDGE, value, "DDATEOFPLEDGE"); }
        }

        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        private DateTime? _DDATEOFUNPLEDGE;
        [DataMember]
        public DateTime? DDATEOFUNPLEDGE
        {
            get { return _DDATEOFUNPLEDGE; }
            set { SetValue(ref _DDATEOFUNPLEDGE, value, "DDATEOFUNPLEDGE"); }
        }

        private DateTime? _DPLEDGEEXPDATE;
        [DataMember]
        public DateTime? DPLEDGEEXPDATE
        {
            get { return _DPLEDGEEXPDATE; }
            set { SetValue(ref _DPLEDGEEXPDATE, value, "DPLEDGEEXPDATE"); }
        }

        private DateTime? _DTRANSACTIONDATE;
        [DataMember]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// NAVLQUANTITY, NQUANTITY and NQUANTITYAR are doubles that read 0 until set; none of them
        /// is bounded by another, so a quantity larger than NAVLQUANTITY is accepted here.
        /// </summary>
        private double _NAVLQUANTITY;
        [DataMember]
        public double NAVLQUANTITY
        {
            get { return _NAVLQUANTITY; }
            set { SetValue(ref _NAVLQUANTITY, value, "NAVLQUANTITY"); }
        }

        /// <summary>
        /// NCLOSINGRATE, NEXTUNPLVALUE and NINVOCATIONAMT are ints, so amounts with fractions
        /// cannot be held and values above 2,147,483,647 do not fit.
        /// </summary>
        private int _NCLOSINGRATE;
        [DataMember]
        public int NCLOSINGRATE
        {
            get { return _NCLOSINGRATE; }
            set { SetValue(ref _NCLOSINGRATE, value, "NCLOSINGRATE"); }
        }

        private int _NEXTUNPLVALUE;
        [DataMember]
        public int NEXTUNPLVALUE
        {
            get { return _NEXTUNPLVALUE; }
            set { SetValue(ref _NEXTUNPLVALUE, value, "NEXTUNPLVALUE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NINVOCATIONAMT;
        [DataMember]
        public int NINVOCATIONAMT
        {
            get { return _NINVOCATIONAMT; }
            set { SetValue(ref _NINVOCATIONAMT, value, "NINVOCATIONAMT"); }
        }

        /// <summary>
        /// NPLEDGEQUANTITY is a nullable int here, so null is allowed but fractions are not; the
        /// double-typed member of the same name in ExternalUnPledgorAcceptRejectPledgeSC keeps
        /// fractions but cannot be null.
        /// </summary>
        private int? _NPLEDGEQUANTITY;
        [DataMember]
        public int? NPLEDGEQUANTITY
        {
            get { return _NPLEDGEQUANTITY; }
            set { SetValue(ref _NPLEDGEQUANTITY, value, "NPLEDGEQUANTITY"); }
        }

        /// <summary>
        /// NPLEDGESEQUENCENO and NUNPLEDGESEQUENCE are plain ints stored independently; no ordering
        /// between them is enforced.
        /// </summary>
        private int _NPLEDGESEQUENCENO;
        [DataMember]
        public int NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        private double _NQUANTITY;
        [DataMember]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private double _NQUANTITYAR;
        [DataMember]
        public double NQUANTITYAR
        {
            get { return _NQUANTITYAR; }
            set { SetValue(ref _NQUANTITYAR, value, "NQUANTITYAR"); }
        }

        /// <summary>
        /// NSUBTRANSACTION and NTRANSACTION both default to 0, so a receiver cannot tell an unset
        /// code from a real 0.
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

        private int _NUNPLEDGESEQUENCE;
        [DataMember]
        public int NUNPLEDGESEQUENCE
        {
            get { return _NUNPLEDGESEQUENCE; }
            set { SetValue(ref _NUNPLEDGESEQUENCE, value, "NUNPLEDGESEQUENCE"); }
        }

        /// <summary>
        /// Accept starts as false, so an instance sent without assigning it reads as false rather
        /// than as "not chosen"; a caller that needs a third state cannot express it with this
        /// member.
        /// </summary>
        private bool _Accept;
        [DataMember]
        public bool Accept
        {
            get { return _Accept; }
            set { SetValue(ref _Accept, value, "Accept"); }
        }
    }
}
