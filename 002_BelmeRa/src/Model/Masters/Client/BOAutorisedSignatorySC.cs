/*
 * Holds one authorised-signatory row for a client as a data contract, and marks every property
 * [DataMember], so DataContractSerializer carries the whole row. Each setter hands its backing
 * field by reference to the inherited SetValue, together with a string literal that always matches
 * the property name. Renaming a property therefore means changing that literal in the same edit.
 * The row holds strings, int counters, a long ID and one byte array, and no DateTime, so dates
 * such as CDATEFROM travel as text. Until a caller sets them, strings and the array are null and
 * numbers are 0.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// With [DataContract] on the class, DataContractSerializer includes only members marked
    /// [DataMember], and here that is every property.
    /// </summary>
    [DataContract]
    public class BOAutorisedSignatorySC : ModelBase<BOAutorisedSignatorySC>
    {
        /// <summary>
        /// Backing fields are written only through SetValue in the setters, so assigning a field
        /// directly would bypass whatever the base class does there.
        /// </summary>
        private string _CASNAME;
        /// <summary>
        /// A [DataMember] with no Name is serialized under the property name, so renaming CASNAME
        /// also renames it on the wire for every peer.
        /// </summary>
        [DataMember]
        public string CASNAME
        {
            get { return _CASNAME; }
            set { SetValue(ref _CASNAME, value, "CASNAME"); }
        }

        /// <summary>
        /// CASSTATUSNEW pairs with CASSTATUS further down, and CASNAMENEW pairs with CASNAME. Each
        /// is an independent field, and nothing in this class copies one into the other.
        /// </summary>
        private string _CASSTATUSNEW;
        [DataMember]
        public string CASSTATUSNEW
        {
            get { return _CASSTATUSNEW; }
            set { SetValue(ref _CASSTATUSNEW, value, "CASSTATUSNEW"); }
        }

        /// <summary>
        /// CCLIENTBOID is a string, and BODetailsValuesSC and BOHolderDelParamSC carry a member
        /// with the same name.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// CIMAGEFILENAME and POAImageByte are separate members, so setting one leaves the other as
        /// it was.
        /// </summary>
        private string _CIMAGEFILENAME;
        [DataMember]
        public string CIMAGEFILENAME
        {
            get { return _CIMAGEFILENAME; }
            set { SetValue(ref _CIMAGEFILENAME, value, "CIMAGEFILENAME"); }
        }

        /// <summary>
        /// BOPOAHolderSC has a CMASTERPOAID member with the same name and type.
        /// </summary>
        private string _CMASTERPOAID;
        [DataMember]
        public string CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        /// <summary>
        /// NASNUMBER, NFIRMNUMBER, NORDER and NROWNO are value types, so an unset one reads as 0
        /// rather than null, and a real 0 cannot be told apart from "not set".
        /// </summary>
        private int _NASNUMBER;
        [DataMember]
        public int NASNUMBER
        {
            get { return _NASNUMBER; }
            set { SetValue(ref _NASNUMBER, value, "NASNUMBER"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NORDER;
        [DataMember]
        public int NORDER
        {
            get { return _NORDER; }
            set { SetValue(ref _NORDER, value, "NORDER"); }
        }

        private int _NROWNO;
        [DataMember]
        public int NROWNO
        {
            get { return _NROWNO; }
            set { SetValue(ref _NROWNO, value, "NROWNO"); }
        }

        /// <summary>
        /// DataContractSerializer writes a byte[] as base64 text, which makes it about a third
        /// larger than the raw bytes: 30,000 image bytes become 40,000 characters in each
        /// serialized row.
        /// </summary>
        private byte[] _POAImageByte;
        [DataMember]
        public byte[] POAImageByte
        {
            get { return _POAImageByte; }
            set { SetValue(ref _POAImageByte, value, "POAImageByte"); }
        }

        /// <summary>
        /// Unlike the int counters above, ID is a long, and BOPOAHolderSC repeats it together with
        /// TRXTYPE under the same names.
        /// </summary>
        private long _ID;
        [DataMember]
        public long ID
        {
            get { return _ID; }
            set { SetValue(ref _ID, value, "ID"); }
        }

        private int _TRXTYPE;
        [DataMember]
        public int TRXTYPE
        {
            get { return _TRXTYPE; }
            set { SetValue(ref _TRXTYPE, value, "TRXTYPE"); }
        }

        private string _CDPID;
        [DataMember]
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        /// <summary>
        /// FH_CDPID and CDPID are distinct members, and a value set on one is not reflected in the
        /// other.
        /// </summary>
        private string _FH_CDPID;
        [DataMember]
        public string FH_CDPID
        {
            get { return _FH_CDPID; }
            set { SetValue(ref _FH_CDPID, value, "FH_CDPID"); }
        }

        private string _HOLDER;
        [DataMember]
        public string HOLDER
        {
            get { return _HOLDER; }
            set { SetValue(ref _HOLDER, value, "HOLDER"); }
        }

        private string _FUNCTION_DESC1;
        [DataMember]
        public string FUNCTION_DESC1
        {
            get { return _FUNCTION_DESC1; }
            set { SetValue(ref _FUNCTION_DESC1, value, "FUNCTION_DESC1"); }
        }

        private string _HOLDER_DESC;
        [DataMember]
        public string HOLDER_DESC
        {
            get { return _HOLDER_DESC; }
            set { SetValue(ref _HOLDER_DESC, value, "HOLDER_DESC"); }
        }

        private string _CMODIFYFLAG;
        [DataMember]
        public string CMODIFYFLAG
        {
            get { return _CMODIFYFLAG; }
            set { SetValue(ref _CMODIFYFLAG, value, "CMODIFYFLAG"); }
        }

        private string _CALEERNTITY;
        [DataMember]
        public string CALEERNTITY
        {
            get { return _CALEERNTITY; }
            set { SetValue(ref _CALEERNTITY, value, "CALEERNTITY"); }
        }

        private string _CAUTHSIGNFIRSTNAME;
        [DataMember]
        public string CAUTHSIGNFIRSTNAME
        {
            get { return _CAUTHSIGNFIRSTNAME; }
            set { SetValue(ref _CAUTHSIGNFIRSTNAME, value, "CAUTHSIGNFIRSTNAME"); }
        }

        private string _CBANKACCOUNTOPERATION;
        [DataMember]
        public string CBANKACCOUNTOPERATION
        {
            get { return _CBANKACCOUNTOPERATION; }
            set { SetValue(ref _CBANKACCOUNTOPERATION, value, "CBANKACCOUNTOPERATION"); }
        }

        /// <summary>
        /// CDATEFROM, CDATETO and CDATEOFRECEIPT are strings, so no parsing or range check happens
        /// here. Comparing two of them as strings orders them correctly only if the producer writes
        /// a fixed-width, year-first format.
        /// </summary>
        private string _CDATEFROM;
        [DataMember]
        public string CDATEFROM
        {
            get { return _CDATEFROM; }
            set { SetValue(ref _CDATEFROM, value, "CDATEFROM"); }
        }

        private string _CDATEOFRECEIPT;
        [DataMember]
        public string CDATEOFRECEIPT
        {
            get { return _CDATEOFRECEIPT; }
            set { SetValue(ref _CDATEOFRECEIPT, value, "CDATEOFRECEIPT"); }
        }

        private string _CDATETO;
        [DataMember]
        public string CDATETO
        {
            get { return _CDATETO; }
            set { SetValue(ref _CDATETO, value, "CDATETO"); }
        }

        private string _CDELMATPOAISIN;
        [DataMember]
        public string CDELMATPOAISIN
        {
            get { return _CDELMATPOAISIN; }
            set { SetValue(ref _CDELMATPOAISIN, value, "CDELMATPOAISIN"); }
        }

        private string _CFINANCIALLEDGER;
        [DataMember]
        public string CFINANCIALLEDGER
        {
            get { return _CFINANCIALLEDGER; }
            set { SetValue(ref _CFINANCIALLEDGER, value, "CFINANCIALLEDGER"); }
        }

        private string _CHOLDINGPATTERN;
        [DataMember]
        public string CHOLDINGPATTERN
        {
            get { return _CHOLDINGPATTERN; }
            set { SetValue(ref _CHOLDINGPATTERN, value, "CHOLDINGPATTERN"); }
        }

        private string _CIPDEREGISTEREDACCOUNT;
        [DataMember]
        public string CIPDEREGISTEREDACCOUNT
        {
            get { return _CIPDEREGISTEREDACCOUNT; }
            set { SetValue(ref _CIPDEREGISTEREDACCOUNT, value, "CIPDEREGISTEREDACCOUNT"); }
        }

        private string _CIPVERIFICATION;
        [DataMember]
        public string CIPVERIFICATION
        {
            get { return _CIPVERIFICATION; }
            set { SetValue(ref _CIPVERIFICATION, value, "CIPVERIFICATION"); }
        }

        private string _CISINNO;
        [DataMember]
        public string CISINNO
        {
            get { return _CISINNO; }
            set { SetValue(ref _CISINNO, value, "CISINNO"); }
        }

        private string _CRTAMENDMENT;
        [DataMember]
        public string CRTAMENDMENT
        {
            get { return _CRTAMENDMENT; }
            set { SetValue(ref _CRTAMENDMENT, value, "CRTAMENDMENT"); }
        }

        private string _CSECURITIESALLL;
        [DataMember]
        public string CSECURITIESALLL
        {
            get { return _CSECURITIESALLL; }
            set { SetValue(ref _CSECURITIESALLL, value, "CSECURITIESALLL"); }
        }

        private string _CSIGNATURELR;
        [DataMember]
        public string CSIGNATURELR
        {
            get { return _CSIGNATURELR; }
            set { SetValue(ref _CSIGNATURELR, value, "CSIGNATURELR"); }
        }

        private string _CTRANSLIMITSIGNATORY;
        [DataMember]
        public string CTRANSLIMITSIGNATORY
        {
            get { return _CTRANSLIMITSIGNATORY; }
            set { SetValue(ref _CTRANSLIMITSIGNATORY, value, "CTRANSLIMITSIGNATORY"); }
        }

        /// <summary>
        /// Members with no Order value are serialized in alphabetical order, so where CASSTATUS and
        /// CASNAMENEW sit in the source has no effect on the serialized layout.
        /// </summary>
        private string _CASSTATUS;
        [DataMember]
        public string CASSTATUS
        {
            get { return _CASSTATUS; }
            set { SetValue(ref _CASSTATUS, value, "CASSTATUS"); }
        }

        private string _CASNAMENEW;
        [DataMember]
        public string CASNAMENEW
        {
            get { return _CASNAMENEW; }
            set { SetValue(ref _CASNAMENEW, value, "CASNAMENEW"); }
        }
    }
}
