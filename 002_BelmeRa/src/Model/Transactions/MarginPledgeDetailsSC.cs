/*
 * Aggregates one pledge record: scalar codes and flags, dates of pledge, receipt, transaction,
 * expiry, confirmation and last modification, firm and sequence numbers, and nested objects (a
 * MarginPledgeBankSC, two MarginPledgeHoldingSC lists, MarginPledgeISINSC rows and a
 * ClientDetailsSC). All members are [DataMember] properties over private fields whose setters pass
 * through the inherited SetValue. The nested lists and objects have no initializers, so a freshly
 * constructed instance has them all null, and serialization writes them as nil until they are set.
 * The type holds data only, and no member computes, validates or keeps other members consistent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MarginPledgeDetailsSC : ModelBase<MarginPledgeDetailsSC>
    {
        private string _BICICICICLIENTID;
        [DataMember]
        public string BICICICICLIENTID
        {
            get { return _BICICICICLIENTID; }
            set { SetValue(ref _BICICICICLIENTID, value, "BICICICICLIENTID"); }
        }

        /// <summary>
        /// BICICICICLIENTID, CCLIENTNAME, CPLEDGEEBOID, CPLEDGERBOID, NPLEDGESEQUENCENO and
        /// PledgeISINScs exist both here and on this nested object. They are separate storage and
        /// nothing here keeps them in step, so the two copies can differ. BankPledge itself is null
        /// until assigned.
        /// </summary>
        private MarginPledgeBankSC _BankPledge;
        [DataMember]
        public MarginPledgeBankSC BankPledge
        {
            get { return _BankPledge; }
            set { SetValue(ref _BankPledge, value, "BankPledge"); }
        }

        /// <summary>
        /// A non-nullable long that defaults to 0. PRFNO below is int? and
        /// MarginPledgeBankSC.CPLEDGERPRF is a string. These are independent fields, and no
        /// conversion happens between them.
        /// </summary>
        private long _Bankprf;
        [DataMember]
        public long Bankprf
        {
            get { return _Bankprf; }
            set { SetValue(ref _Bankprf, value, "Bankprf"); }
        }

        private string _CAGREEMENTNO;
        [DataMember]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            set { SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CFEESCODE;
        [DataMember]
        public string CFEESCODE
        {
            get { return _CFEESCODE; }
            set { SetValue(ref _CFEESCODE, value, "CFEESCODE"); }
        }

        /// <summary>
        /// Although it shares the C prefix with the string members, this is a bool and defaults to
        /// false.
        /// </summary>
        private bool _CISHOLDTOPLEDGE;
        [DataMember]
        public bool CISHOLDTOPLEDGE
        {
            get { return _CISHOLDTOPLEDGE; }
            set { SetValue(ref _CISHOLDTOPLEDGE, value, "CISHOLDTOPLEDGE"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CPLAREXPORT;
        [DataMember]
        public string CPLAREXPORT
        {
            get { return _CPLAREXPORT; }
            set { SetValue(ref _CPLAREXPORT, value, "CPLAREXPORT"); }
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

        private string _CPLEDGENAME;
        [DataMember]
        public string CPLEDGENAME
        {
            get { return _CPLEDGENAME; }
            set { SetValue(ref _CPLEDGENAME, value, "CPLEDGENAME"); }
        }

        private string _CPLEDGERBOID;
        [DataMember]
        public string CPLEDGERBOID
        {
            get { return _CPLEDGERBOID; }
            set { SetValue(ref _CPLEDGERBOID, value, "CPLEDGERBOID"); }
        }

        private string _CPLEDGERPAN;
        [DataMember]
        public string CPLEDGERPAN
        {
            get { return _CPLEDGERPAN; }
            set { SetValue(ref _CPLEDGERPAN, value, "CPLEDGERPAN"); }
        }

        private string _CPLEDGESUBCODE;
        [DataMember]
        public string CPLEDGESUBCODE
        {
            get { return _CPLEDGESUBCODE; }
            set { SetValue(ref _CPLEDGESUBCODE, value, "CPLEDGESUBCODE"); }
        }

        private string _CPLEDGETYPE;
        [DataMember]
        public string CPLEDGETYPE
        {
            get { return _CPLEDGETYPE; }
            set { SetValue(ref _CPLEDGETYPE, value, "CPLEDGETYPE"); }
        }

        /// <summary>
        /// Spelled differently from CPLEDGERBOID above and stored separately. Each spelling is also
        /// its serialized element name, so changing either one changes which element
        /// deserialization binds.
        /// </summary>
        private string _CPLEDGORBOID;
        [DataMember]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        private string _CPROCESSFLAG;
        [DataMember]
        public string CPROCESSFLAG
        {
            get { return _CPROCESSFLAG; }
            set { SetValue(ref _CPROCESSFLAG, value, "CPROCESSFLAG"); }
        }

        private string _CREASONCODE;
        [DataMember]
        public string CREASONCODE
        {
            get { return _CREASONCODE; }
            set { SetValue(ref _CREASONCODE, value, "CREASONCODE"); }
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
        /// DCONFIRMATIONDATE and DLASTMODIFIEDDATE are nullable and use null for "not set". The
        /// non-nullable DDATEOFPLEDGE, DDATEOFRECEIPT, DPLEDGEEXPDATE and DTRANSACTIONDATE default
        /// to DateTime.MinValue instead, so that value, not null, is what an unassigned date looks
        /// like.
        /// </summary>
        private DateTime? _DCONFIRMATIONDATE;
        [DataMember]
        public DateTime? DCONFIRMATIONDATE
        {
            get { return _DCONFIRMATIONDATE; }
            set { SetValue(ref _DCONFIRMATIONDATE, value, "DCONFIRMATIONDATE"); }
        }

        private DateTime _DDATEOFPLEDGE;
        [DataMember]
        public DateTime DDATEOFPLEDGE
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

        private DateTime? _DLASTMODIFIEDDATE;
        [DataMember]
        public DateTime? DLASTMODIFIEDDATE
        {
            get { return _DLASTMODIFIEDDATE; }
            set { SetValue(ref _DLASTMODIFIEDDATE, value, "DLASTMODIFIEDDATE"); }
        }

        private DateTime _DPLEDGEEXPDATE;
        [DataMember]
        public DateTime DPLEDGEEXPDATE
        {
            get { return _DPLEDGEEXPDATE; }
            set { SetValue(ref _DPLEDGEEXPDATE, value, "DPLEDGEEXPDATE"); }
        }

        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// Holdings and NegativeHoldings below are both lists of MarginPledgeHoldingSC. Nothing in
        /// this type moves rows between them or checks the sign of NHOLDINGQTY, so which list a row
        /// goes into is decided by the caller.
        /// </summary>
        private List<MarginPledgeHoldingSC> _Holdings;
        [DataMember]
        public List<MarginPledgeHoldingSC> Holdings
        {
            get { return _Holdings; }
            set { SetValue(ref _Holdings, value, "Holdings"); }
        }

        /// <summary>
        /// Nullable int, so null and 0 stay distinguishable. NLOCKINSHARES below follows the same
        /// pattern.
        /// </summary>
        private int? _LOCKINSHAREISIN;
        [DataMember]
        public int? LOCKINSHAREISIN
        {
            get { return _LOCKINSHAREISIN; }
            set { SetValue(ref _LOCKINSHAREISIN, value, "LOCKINSHAREISIN"); }
        }

        /// <summary>
        /// Non-nullable, so it reads 0 when unset. MarginPledgeParam.FirmNumber and
        /// MarginPledgeSC.NFIRMNUMBER use the same int type.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int? _NLOCKINSHARES;
        [DataMember]
        public int? NLOCKINSHARES
        {
            get { return _NLOCKINSHARES; }
            set { SetValue(ref _NLOCKINSHARES, value, "NLOCKINSHARES"); }
        }

        /// <summary>
        /// Non-nullable here, so an unassigned value serializes as 0, whereas MarginPledgeSC
        /// declares the same name as long?.
        /// </summary>
        private long _NPLEDGESEQUENCENO;
        [DataMember]
        public long NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        private List<MarginPledgeHoldingSC> _NegativeHoldings;
        [DataMember]
        public List<MarginPledgeHoldingSC> NegativeHoldings
        {
            get { return _NegativeHoldings; }
            set { SetValue(ref _NegativeHoldings, value, "NegativeHoldings"); }
        }

        private int? _PRFNO;
        [DataMember]
        public int? PRFNO
        {
            get { return _PRFNO; }
            set { SetValue(ref _PRFNO, value, "PRFNO"); }
        }

        /// <summary>
        /// A separate list reference from BankPledge.PledgeISINScs unless a caller assigns the same
        /// instance to both. Changing the list's contents bypasses SetValue.
        /// </summary>
        private List<MarginPledgeISINSC> _PledgeISINScs;
        [DataMember]
        public List<MarginPledgeISINSC> PledgeISINScs
        {
            get { return _PledgeISINScs; }
            set { SetValue(ref _PledgeISINScs, value, "PledgeISINScs"); }
        }

        /// <summary>
        /// Null until assigned, like the other nested members.
        /// </summary>
        private ClientDetailsSC _PledgeeDetails;
        [DataMember]
        public ClientDetailsSC PledgeeDetails
        {
            get { return _PledgeeDetails; }
            set { SetValue(ref _PledgeeDetails, value, "PledgeeDetails"); }
        }
    }
}
