/*
 * Groups the values of one record into a DataContract type: strings for codes, names and flags,
 * four DateTime values, int and long numbers, and one nullable int. Every property is a
 * [DataMember] whose setter passes the backing field by reference, the incoming value and the
 * property's name as a literal to the inherited SetValue. The properties do no checking or
 * conversion of their own, so any handling of odd input lives in SetValue. Because no member sets
 * DataMember's Name, the serialized element names are exactly these identifiers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class ExternalMarginPledgeDetailsSC : ModelBase<ExternalMarginPledgeDetailsSC>
    {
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
        /// An int, so an unset CLOCKINID reads and serializes as 0, which cannot be told apart from
        /// an explicit 0.
        /// </summary>
        private int _CLOCKINID;
        [DataMember]
        public int CLOCKINID
        {
            get { return _CLOCKINID; }
            set { SetValue(ref _CLOCKINID, value, "CLOCKINID"); }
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

        private string _CPLEDGESUBCODE;
        [DataMember]
        public string CPLEDGESUBCODE
        {
            get { return _CPLEDGESUBCODE; }
            set { SetValue(ref _CPLEDGESUBCODE, value, "CPLEDGESUBCODE"); }
        }

        /// <summary>
        /// CPLEDGORBOID and CPLEDGEEBOID are two separate string members, each serialized under its
        /// own spelling.
        /// </summary>
        private string _CPLEDGORBOID;
        [DataMember]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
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
        /// DateTime is a value type, so a record whose DDATEOFPLEDGE is never set holds
        /// DateTime.MinValue rather than null.
        /// </summary>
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
        /// NFIRMNUMBER is a non-nullable int here, while ExternalMarginPledgeSC declares the same
        /// name as int?; reading .Value on a null there throws InvalidOperationException, so
        /// copying across needs a HasValue check.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Held as long, while the re-pledge detail and help classes store NPLEDGESEQUENCENO as
        /// int, so a value above int.MaxValue (2147483647) cannot be copied there unchanged.
        /// </summary>
        private long _NPLEDGESEQUENCENO;
        [DataMember]
        public long NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        /// <summary>
        /// Nullable, so PRFNO can be absent; DataContractSerializer then writes a nil element
        /// instead of a number.
        /// </summary>
        private int? _PRFNO;
        [DataMember]
        public int? PRFNO
        {
            get { return _PRFNO; }
            set { SetValue(ref _PRFNO, value, "PRFNO"); }
        }
    }
}
